using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Shape driven by the hf and vf scale factors instead of adjust values, so it builds no drag
    /// handles.
    /// </summary>
    internal class Chevron : ShapeObjectSVG
    {
        /// <summary>
        /// The factors are per 100000: 105146 scales wd2 by about 1.05 and 110557 scales hd2 by
        /// about 1.11.
        /// </summary>
        public Chevron(Shape shShape)
        {
            // store the source shape object
            this.m_shShape = shShape;

            shShape.Geometry.Content.Clear();

            // original formula
            this.hf = SVGHelper.FmlaLiteralValue(105146);
            // SaveHF and SaveVF flag the two factors to be stored with the shape.
            this.SaveHF = true;
            this.vf = SVGHelper.FmlaLiteralValue(110557);
            this.SaveVF = true;

            // Loaded values replace the literal factors because this call comes after them.
            this.SetLoadedAvLstValues(shShape);
        }

        internal override void CreatePaths()
        {
            // create default variables
            this.CreateBaseVariables(this.m_shShape);

            // definition of gdRef1
            double gdRef1 = SVGHelper.FmlaMultiplyDivide(wd2, hf, 100000);

			// definition of gdRef2
            double gdRef2 = SVGHelper.FmlaMultiplyDivide(hd2, vf, 100000);

			// definition of gdRef3
            double gdRef3 = SVGHelper.FmlaMultiplyDivide(vc, vf, 100000);

			// definition of g1
            double g1 = SVGHelper.FmlaCosine(gdRef1, 1080000);

			// definition of g2
            double g2 = SVGHelper.FmlaCosine(gdRef1, 18360000);

			// definition of g3
            double g3 = SVGHelper.FmlaSine(gdRef2, 1080000);

			// definition of g4
            double g4 = SVGHelper.FmlaSine(gdRef2, 18360000);

			// definition of g5
            double g5 = SVGHelper.FmlaAddSubtract(hc, 0, g1);

			// definition of g6
            double g6 = SVGHelper.FmlaAddSubtract(hc, 0, g2);

			// definition of g7
            double g7 = SVGHelper.FmlaAddSubtract(hc, g2, 0);

			// definition of g8
            double g8 = SVGHelper.FmlaAddSubtract(hc, g1, 0);

			// definition of g9
            double g9 = SVGHelper.FmlaAddSubtract(gdRef3, 0, g3);

			// definition of g10
            double g10 = SVGHelper.FmlaAddSubtract(gdRef3, 0, g4);

			// definition of g11
            double g11 = SVGHelper.FmlaMultiplyDivide(g9, g2, g1);

			// create path area
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);	
			
			// start new path and move to start point
			PathPoint spCurrent = SVGHelper.MoveTo(g5, g9, this.m_pthCurrentPath);
		
			// create path areas
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, hc, t, true, this.m_pthCurrentPath);
			// Points are mirrored about hc: g8 = hc + g1 pairs with g5 = hc - g1.
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, g8, g9, true, this.m_pthCurrentPath);
			// g7 and g6 lie at hc plus and minus g2 on the g10 level.
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, g7, g10, true, this.m_pthCurrentPath);
			// The path closes from (g6, g10) back to the start (g5, g9).
			spCurrent = SVGHelper.LnTo(spCurrent.EmuX, spCurrent.EmuY, g6, g10, true, this.m_pthCurrentPath);

			// close the path
			SVGHelper.Close(this.m_pthCurrentPath);

			// finish the path
			SVGHelper.PathEnd(this.m_pthCurrentPath);
        }
    }
}
