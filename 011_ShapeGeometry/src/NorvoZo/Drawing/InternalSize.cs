/*
 * A size kept in twips and EMU at once; the constructor takes either unit (1 twip = 635 EMU).
 */
using System;

namespace NorvoZo.Drawing
{
	internal class InternalSize
	{
		private double twipsWidth;
		private double twipsHeight;

		internal InternalSize(double width, double height, bool emu)
		{
			if (emu)
			{
				this.twipsWidth = MeasuringHelper.EMU2Twips(width);
				this.twipsHeight = MeasuringHelper.EMU2Twips(height);
			}
			else
			{
				this.twipsWidth = width;
				this.twipsHeight = height;
			}
		}

		internal double TwipsWidth { get { return this.twipsWidth; } }
		internal double TwipsHeight { get { return this.twipsHeight; } }
		internal double EmuWidth { get { return MeasuringHelper.Twips2EMU(this.twipsWidth); } }
		internal double EmuHeight { get { return MeasuringHelper.Twips2EMU(this.twipsHeight); } }

		internal bool IsSameSize(InternalSize other)
		{
			return other != null && (int)this.EmuWidth == (int)other.EmuWidth && (int)this.EmuHeight == (int)other.EmuHeight;
		}
	}
}
