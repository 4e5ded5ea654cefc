/*
 * The link list's DocumentClick handler type.
 */
namespace VELROVIK.Codex.Codex365Controls
{
    public delegate void CallDocumentLinkEventHandler(object sender, CodexLinkList365EventArgs e);
}
