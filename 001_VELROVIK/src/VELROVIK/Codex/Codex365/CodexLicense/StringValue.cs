/*
 * Attribute that holds one string, set in the constructor and read back through Value.
 */
using System;

namespace VELROVIK.Codex.Codex365.CodexLicense
{

    public class StringValue : Attribute
    {
        private readonly string _value;

        public StringValue(string value)
        {
            _value = value;
        }

        public string Value
        {
            get { return _value; }
        }
    }
}
