/*
 * Shared gray shades for painting document rows: the lighter one when unselected, the darker one
 * when selected.
 */
using System.Drawing;

namespace VELROVIK.Codex.Codex365Controls
{
    class Codex365VisitedHistoryListBoxColors
    {

        public static readonly Color CL_BackgroundGray = Color.FromArgb(245, 245, 245);
        public static readonly Color CL_SelectedGrey = Color.FromArgb(218, 218, 218);

    }
}
