/*
 * Docking positions for the links panel; Close is set to -1.
 */
namespace VELROVIK.Codex.Codex365.DocumentViewer
{
    public enum Panel_Links_Dock_Position
    {
        Right = 0,
        Bottom = 2,
        Close = -1
    }
}
