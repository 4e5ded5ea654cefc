/*
 * Keeps a path point in twips and EMU at once: the constructor takes either unit and converts to
 * the other, and every setter and offset method recomputes the other pair through MeasuringHelper
 * so both stay in step. Equality and cloning work on whole EMU values, and the formatting methods
 * write the twips pair as plain text or as scaled SVG path data.
 */
namespace App.Geometry
{
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using NorvoZo.Drawing;

    internal class PathPoint
    {
        private double twipsX;
        private double twipsY;
        private double emuX;
        private double emuY;
        /// <summary>
        /// Records only the unit given to the constructor; later setters and offsets leave it
        /// unchanged.
        /// </summary>
        private bool isEmu;

        internal PathPoint(double x, double y, bool emu = true)
        {
            // The assignment stores the flag and picks the source unit in one step.
            if (this.isEmu = emu)
            {
                this.emuX = x;
                this.emuY = y;
                this.twipsX = MeasuringHelper.EMU2Twips(this.emuX);
                this.twipsY = MeasuringHelper.EMU2Twips(this.emuY);
            }
            else
            {
                this.twipsX = x;
                this.twipsY = y;
                this.emuX = MeasuringHelper.Twips2EMU(x);
                this.emuY = MeasuringHelper.Twips2EMU(y);
            }
        }

        internal bool IsEmu
        {
            get
            {
                return this.isEmu;
            }
        }

        internal double TwipsX
        {
            get
            {
                return this.twipsX;
            }
            set
            {
                this.twipsX = value;
                this.emuX = MeasuringHelper.Twips2EMU(this.twipsX);
            }
        }

        internal double TwipsY
        {
            get
            {
                return this.twipsY;
            }
            set
            {
                this.twipsY = value;
                this.emuY = MeasuringHelper.Twips2EMU(this.twipsY);
            }
        }

        /// <summary>
        /// Offsets are added in twips first, then both EMU values are recomputed from the new
        /// twips.
        /// </summary>
        internal void OffsetTwips(double x, double y)
        {
            this.twipsX += x;
            this.twipsY += y;
            this.emuX = MeasuringHelper.Twips2EMU(this.twipsX);
            this.emuY = MeasuringHelper.Twips2EMU(this.twipsY);
        }

        internal void OffsetEmu(double x, double y)
        {
            this.emuX += x;
            this.emuY += y;
            this.twipsX = MeasuringHelper.EMU2Twips(this.emuX);
            this.twipsY = MeasuringHelper.EMU2Twips(this.emuY);
        }

        internal double EmuX
        {
            get
            {
                return this.emuX;
            }
            set
            {
                this.emuX = value;
                // Unlike the TwipsX setter, the derived twips value is truncated toward zero to
                // whole twips; EmuY does the same.
                this.twipsX = (int)MeasuringHelper.EMU2Twips(this.emuX);
            }
        }

        internal double EmuY
        {
            get
            {
                return this.emuY;
            }
            set
            {
                this.emuY = value;
                this.twipsY = (int)MeasuringHelper.EMU2Twips(this.emuY);
            }
        }

        internal PathPoint Clone()
        {
            // The copy is rebuilt from EMU truncated to whole units, so a fractional EMU position
            // is dropped and its twips are recomputed from the truncated value.
            return new PathPoint((int)this.emuX, (int)this.emuY, true);
        }

        internal bool IsSamePosition(PathPoint p)
        {
            // Positions match by whole EMU, so x values of 10.2 and 10.9 count as equal.
            return (((int)this.emuX == (int)p.EmuX) && ((int)this.emuY == (int)p.EmuY));
        }

        internal string FormatTwips(CultureInfo culture)
        {
            // Both coordinates use the caller's culture for their number format.
            string str = this.twipsX.ToString(culture);
            string str2 = this.twipsY.ToString(culture);
            return (str + "," + str2);
        }

        internal string ToScaledSvgPair(double xyMultiplier)
        {
            string arg = SVGHelper.ToString(this.twipsX * xyMultiplier);
            string str2 = SVGHelper.ToString(this.twipsY * xyMultiplier);
            // A negative y needs no space, since its minus sign already separates the pair in SVG
            // path data; the test uses the unscaled y.
            if (this.twipsY < 0.0)
            {
                return string.Format("{0}{1}", arg, str2);
            }
            return string.Format("{0} {1}", arg, str2);
        }

        public override string ToString()
        {
            CultureInfo invariantCulture = CultureInfo.InvariantCulture;
            // Dividing twips by 15 gives 96-per-inch units, as an inch is 1440 twips, so 1440
            // twips shows as 96.
            return string.Format("Twips: x={0}; y={1} | Emu: x={2}; y={3} | 96/inch: x={4}; y={5}", new object[] { this.twipsX, this.twipsY, this.emuX, this.emuY, (this.twipsX / 15.0).ToString(invariantCulture), (this.twipsY / 15.0).ToString(invariantCulture) });
        }
    }
}
