namespace VELROVIK.Codex.CodexListBox
{

    /// <summary>
    /// Preview event handler
    /// </summary>
    public delegate void PreviewDocumentEventHandler(object sender);







}
