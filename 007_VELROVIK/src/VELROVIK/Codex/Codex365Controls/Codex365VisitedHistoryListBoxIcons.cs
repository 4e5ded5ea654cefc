/*
 * Static bitmaps loaded once from embedded resources: three application icon sets and a timer set,
 * each at 24, 32 and 48 pixels. Because they are static readonly, every caller gets the same
 * Bitmap instances, so disposing one here would break every other user. The list control therefore
 * copies them with new Bitmap before keeping them.
 */
using System.Drawing;

namespace VELROVIK.Codex.Codex365Controls
{
  internal class Codex365VisitedHistoryListBoxIcons
  {
    
    public static readonly Bitmap IC_Codex_24 = Properties.Resources.CBlu24;
    public static readonly Bitmap IC_Codex_32 = Properties.Resources.CBlu32;
    public static readonly Bitmap IC_Codex_48 = Properties.Resources.CBlu48;


    public static readonly Bitmap IC_CGL_24 = Properties.Resources.CRed24;
    public static readonly Bitmap IC_CGL_32 = Properties.Resources.CRed32;
    public static readonly Bitmap IC_CGL_48 = Properties.Resources.CRed48;


    public static readonly Bitmap IC_ICG_24 = Properties.Resources.CW24;
    public static readonly Bitmap IC_ICG_32 = Properties.Resources.CW32;
    public static readonly Bitmap IC_ICG_48 = Properties.Resources.CW48;

    public static readonly Bitmap IC_TIMER_24 = Properties.Resources.time24;
    public static readonly Bitmap IC_TIMER_32 = Properties.Resources.time32;
    public static readonly Bitmap IC_TIMER_48 = Properties.Resources.time48;



  }
}
