/*
 * Mono 6.8's Windows Forms has no per-monitor DPI members (DeviceDpi, LogicalToDeviceUnits).
 * This file answers them without touching the call sites: the static class, imported with
 * `global using static`, answers the bare calls inside controls, and the extension block answers
 * `this.` and `control.` calls. Mono draws at 96 DPI, so logical and device units are the same.
 */
global using static VELROVIK.MonoCompat.DpiCompat;
using System.Drawing;
using System.Windows.Forms;

namespace VELROVIK.MonoCompat
{
    public static class DpiCompat
    {
        public const int LogicalDpi = 96;

        public static int DeviceDpi => LogicalDpi;

        public static int LogicalToDeviceUnits(int value) => value;

        public static Size LogicalToDeviceUnits(Size value) => value;

        extension(Control control)
        {
            public int DeviceDpi => LogicalDpi;

            public int LogicalToDeviceUnits(int value) => value;

            public Size LogicalToDeviceUnits(Size value) => value;
        }
    }
}
