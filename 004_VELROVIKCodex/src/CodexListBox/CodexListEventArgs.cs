/*
 * Carries a list item's number and two captions as event data; the preview text is set separately.
 */
using System;

namespace VELROVIK.Codex.CodexListBox
{
  public class CodexListEventArgs : EventArgs
  {
    public int _ID;
    public string _TCaption;
    public string _DCaption;

    public string _PreviewText;

    /// <summary>
    /// The constructor leaves _PreviewText null, so callers must assign it after construction.
    /// </summary>
    public CodexListEventArgs(int ID, string TCaption, string DCaption)
    {
      _ID = ID;
      _TCaption = TCaption;
      _DCaption = DCaption;
    }
  }
}
