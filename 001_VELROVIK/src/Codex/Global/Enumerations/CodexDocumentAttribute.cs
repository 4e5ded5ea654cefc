/*
 * Integer codes for document attribute kinds, numbered 0 to 6, with 255 as the no-attribute value
 * outside that range.
 */
namespace Codex.Global.Enumerations
{
    public class CodexDocumentAttribute
    {
        public const int ATT_AUTHOR = 0;
        public const int ATT_TYPE = 1;
        public const int ATT_SUBJECT = 2;
        public const int ATT_WORD = 3;
        public const int ATT_STATUS = 4;
        public const int ATT_CATEGORY = 5;
        public const int ATT_RESERVED=6;
        public const int ATT_NONE = 255;
    }
}
