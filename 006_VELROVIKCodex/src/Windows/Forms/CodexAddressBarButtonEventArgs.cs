using System;

namespace VELROVIK.Codex.Windows.Forms
{
    /// <summary>
    /// Carries the identifier of the address-bar button that raised the event; the parameterless
    /// constructor leaves Id null.
    /// </summary>
    public class CodexAddressBarButtonEventArgs : EventArgs
    {
        public string Id { get; set; }

        public CodexAddressBarButtonEventArgs()
        {

        }

        public CodexAddressBarButtonEventArgs(string id)
        {
            Id = id;
        }
    }
}
