/*
 * Text conversion used when copying from legacy ("GEO ABC") documents: the same key table as
 * CodexString.
 */
using VELROVIK.CodexR4.Strings;

namespace VELROVIK.Codex.XML
{
    public static class LinkXMLConvert
    {
        public static string converttoGuni(string text) => CodexString.converttoGuni(text);
    }
}
