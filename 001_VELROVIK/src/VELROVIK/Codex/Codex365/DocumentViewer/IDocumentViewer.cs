/*
 * Declares the viewer's panel kinds and the operations a document viewer offers. These are zoom,
 * docking of the links panel, copy, select all and save, plus address-bar status colouring and
 * switching between the loading spinner and the Chromium PDF panel.
 */
namespace VELROVIK.Codex.Codex365.DocumentViewer
{
    /// <summary>
    /// Enumerates the panels displayed inside the document viewer area.
    /// </summary>
    public enum DocumentViewerPage
    {
        /// <summary>
        /// Panel 1 — shows the "Loading..." spinner while the viewer start up.
        /// </summary>
        Spinner = 1,

        /// <summary>
        /// Panel 2 — shows the embedded Chromium PDF viewer.
        /// </summary>
        PDFChromium = 2
    }


    internal interface IDocumentViewer
    {
        void ZoomingDocument();
        /// <summary>
        /// Takes Right, Bottom or Close from Panel_Links_Dock_Position.
        /// </summary>
        void Panel_Links_Dock(Panel_Links_Dock_Position Position);

        void Copy();
        void SelectAll();
        void SaveDocument();

        //   Address Bar States:
        //A) Error State for Secure Path in Internet download
        //B) File or Table with No Document
        //C) Document is Loaded but Current Document has not been viewed (Red)
        //D) Document with Attribute Install is Loaded but Document has not been viewed (Orange)
        //E) Document has been loaded from Cash or  Document written after being viewed(Light Red)
        //F) Document has been loaded from Cash or  Document written after being viewed(Orange)
        //G) Document has been checkout for Change and is under work(Blue:Check Out By me)
        //H) Document has been checkout for Change and is under work(Yellow:Check Out By others)
        //G) Document has been loaded from Cash or  Document written after being viewed(Lime-Light Green)
        void UpdateStatusBar();

        /// <summary>
        /// Status colours travel as integer codes. GetColorByCode maps a code to a
        /// System.Drawing.Color, and the two getters report the current colour and its code.
        /// </summary>
        void SetStatusBarColor(Int32 StatusBarColor);
        System.Drawing.Color GetColorByCode(Int32 StatusBarColorCode);
        System.Drawing.Color GetCurrentAddressBarColor();
        Int32 GetCurrentAddressBarStatusCode();

        /// <summary>
        /// Switches the active visible panel between Spinner and PDFChromium.
        /// </summary>
        void Show_Page(DocumentViewerPage page);
    }
}
