/*
 * Loads each icon bitmap from the project resources into static read-only fields. Every list then
 * reads the same instances, each kind offered in three sizes.
 */
namespace VELROVIK.Codex.Codex365Controls
{
  using System.Drawing;
  using global::CodexListBox.Properties;

  internal class Codex365DocumentListBoxIcons
  {
    /// <summary>
    /// These initializers run once, when the class is first used. Every caller then shares the same
    /// Bitmap objects, so disposing one affects every user.
    /// </summary>
    public static readonly Bitmap IC_Attachment16 = Resources.attachments_16px;
    public static readonly Bitmap IC_Attachment24 = Resources.attachments_24px;
    public static readonly Bitmap IC_Attachment32 = Resources.attachments_32px;

    public static readonly Bitmap IC_History16 = Resources.history_16px;
    public static readonly Bitmap IC_History24 = Resources.history_24px;
    public static readonly Bitmap IC_History32 = Resources.history_32px;

    public static readonly Bitmap IC_Document32 = Resources.document_32px;
    public static readonly Bitmap IC_Document48 = Resources.document_48px;
    public static readonly Bitmap IC_Document64 = Resources.document_64px;

    /// <summary>
    /// The CodDocument set comes from the document_update resources, at the same three sizes as the
    /// plain document set.
    /// </summary>
    public static readonly Bitmap IC_CodDocument32 = Resources.document_update_32px;
    public static readonly Bitmap IC_CodDocument48 = Resources.document_update_48px;
    public static readonly Bitmap IC_CodDocument64 = Resources.document_update_64px;
  }
}
