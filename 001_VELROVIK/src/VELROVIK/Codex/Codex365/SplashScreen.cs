/*
 * Shows a borderless, centered splash picture fitted to the display's DPI. AdjustDPI picks one of
 * four bitmaps by DeviceDpi, taking the Ex_ set when CodexRuntimePolicy.isInternal is true. It
 * then scales a 454x275 logical size to device pixels and sizes the form to match. AdjustDPI runs
 * in the constructor and again on Load, so CodexRuntimePolicy must be set before the form is
 * built.
 */
using System;
using System.Windows.Forms;
using VELROVIK.Codex.Codex365.Properties;
using VELROVIK.Codex.Codex365.CodexLicense;

namespace VELROVIK.Codex.Codex365
{
    public partial class SplashScreen : Form
    {
        public SplashScreen()
        {


            InitializeComponent();
            AdjustDPI();
        }
        /// <summary>
        /// The dpi argument is not read; DeviceDpi decides. Values 96–125 give Splash_100, 126–150
        /// Splash_150, 151–200 Splash_200 and above 200 Splash_250. Anything else, such as
        /// below 96, falls back to Splash_100. For example, 144 gives Splash_150 and 192
        /// gives Splash_200.
        /// </summary>
        public System.Drawing.Bitmap GetSplashScreen(int dpi=96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return Resources.Splash_100;
            }
            else
            {
                if (DeviceDpi > 125 && DeviceDpi <= 150)
                {
                    return Resources.Splash_150;
                }
                else
                {
                    if (DeviceDpi > 150 && DeviceDpi <= 200)
                    {
                        return Resources.Splash_200;
                    }
                    else
                    {
                        if (DeviceDpi > 200)
                        {
                            return Resources.Splash_250;
                        }

                    }
                }
            }

            return Resources.Splash_100;
        }



        /// <summary>
        /// Uses the same DPI bands as GetSplashScreen, returning the Ex_ bitmaps.
        /// </summary>
        public System.Drawing.Bitmap GetSplashScreenExternalMode(int dpi = 96)
        {
            if (DeviceDpi >= 96 && DeviceDpi <= 125)
            {
                return Resources.Ex_Splash_100;
            }
            else
            {
                if (DeviceDpi > 125 && DeviceDpi <= 150)
                {
                    return Resources.Ex_Splash_150;
                }
                else
                {
                    if (DeviceDpi > 150 && DeviceDpi <= 200)
                    {
                        return Resources.Ex_Splash_200;
                    }
                    else
                    {
                        if (DeviceDpi > 200)
                        {
                            return Resources.Ex_Splash_250;
                        }

                    }
                }
            }

            return Resources.Ex_Splash_100;
        }



        System.Drawing.Size CodexDPISize(int width, int height)
        {
            // Scales by DeviceDpi/96; at 192 DPI, 454x275 becomes 908x550.
            return new System.Drawing.Size(LogicalToDeviceUnits(width), LogicalToDeviceUnits(height));
        }

        public void AdjustDPI()
        {
            // Layout is suspended while the image and sizes change so they are applied together.
            SuspendLayout();

            if (CodexRuntimePolicy.isInternal)
            {
                pictureBox1.Image = GetSplashScreenExternalMode(this.DeviceDpi);
            }
            else
            {
                pictureBox1.Image = GetSplashScreen(this.DeviceDpi);
            }

            // The picture box gets the device-pixel size and stretches its bitmap to fit. The
            // borderless form then takes the same size, so the picture fills the window exactly.
            pictureBox1.Size = CodexDPISize(454, 275);
            pictureBox1.Left = 0;
            pictureBox1.Tag = 0;
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

            Size = pictureBox1.Size;
            ResumeLayout();

        }

        private void SplashScreen_Load(object sender, EventArgs e)
        {
            // Re-applied once the window handle exists, so the bitmap and size follow the
            // DeviceDpi of the created window.
            AdjustDPI();
            // here we adjust size of this window to image size  - pictureBox1.Size

            var v_WindowSize = Size;
            var v_ClientSize = ClientSize;
            var v_pictureBox1_Size = pictureBox1.Size;

        
        }
    }
}
