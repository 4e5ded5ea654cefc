/*
 * Docking positions of the document viewer's side panels as stored in the UI settings (int
 * properties); Right is the links panel's Right position (Panel_Links_Dock_Position).
 */
namespace VELROVIK.Codex.Codex365.Configurations
{
    public static class CodexDocumentLinkUIPanelDockPosition
    {
        public const int Right = (int)DocumentViewer.Panel_Links_Dock_Position.Right;
    }

    public static class CodexDocumentSearchUIPanelDockPosition
    {
        public const int Right = (int)DocumentViewer.Panel_Links_Dock_Position.Right;
    }

    public static class CodexDocumentPreviewUIPanelDockPosition
    {
        public const int Right = (int)DocumentViewer.Panel_Links_Dock_Position.Right;
    }
}
