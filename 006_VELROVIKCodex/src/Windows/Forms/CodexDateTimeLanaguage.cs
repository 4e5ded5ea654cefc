/*
 * The language of the date picker's captions (weekday, month names and the returned text).
 * Geo is the CGL search page's name for Georgian.
 */
namespace VELROVIK.Codex.Windows.Forms
{
    public enum CodexDateTimeLanaguage
    {
        English,
        Georgian,
        Russian,
        Geo = Georgian
    }
}
