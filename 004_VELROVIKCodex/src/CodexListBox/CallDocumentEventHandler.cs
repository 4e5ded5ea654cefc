using VELROVIK.Codex.CodexListBox;

namespace VELROVIK.Codex.CodexListBox
{
    /// <summary>
    /// Handler used when a document is called
    /// </summary>
    public delegate void CallDocumentEventHandler(object sender, CodexListEventArgs e);



}
