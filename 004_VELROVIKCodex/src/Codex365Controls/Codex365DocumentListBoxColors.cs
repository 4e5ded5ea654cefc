/*
 * Fixed RGB colours kept as static read-only fields and read when the document list is drawn.
 * Every list shares the same values, and there is no state or call order to manage.
 */
namespace VELROVIK.Codex.Codex365Controls
{
  using System.Drawing;

  internal class Codex365DocumentListBoxColors
  {
    public static readonly Color CL_Green = Color.FromArgb(36, 104, 76);
    public static readonly Color CL_Blue = Color.FromArgb(62, 120, 179);
    public static readonly Color CL_Reed = Color.FromArgb(204, 76, 51);
    public static readonly Color CL_SelectedGrey = Color.FromArgb(218, 218, 218);
    /// <summary>
    /// CL_TitleActive is a blue, while CL_Title is near black.
    /// </summary>
    public static readonly Color CL_TitleActive = Color.FromArgb(0, 120, 215);
    public static readonly Color CL_Title = Color.FromArgb(12, 12, 12);
    public static readonly Color CL_LineGray = Color.FromArgb(230, 230, 230);

    public static readonly Color CL_Link_Change  = Color.FromArgb(30, 57, 91);
    public static readonly Color CL_Link_Canceled = Color.FromArgb(128,13,29);
  }
}
