using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Left-right arrow whose heads span the full height and whose shaft is centred vertically.
	/// </summary>
	internal class TwoCornerCutRectangle : ShapeObjectSVG
	{
		private double maxAdj2;

		private double pinnedAdj1;

		private double pinnedAdj2;

		private double headLength;

		private double rightHeadStart;

		private double halfShaft;

		private double shaftTop;

		private double shaftBottom;

		private double headOffset;

		private double leftTextInset;

		private double rightTextInset;

		public TwoCornerCutRectangle(Shape p_shSP)
		{
			this.m_shShape = p_shSP;
			p_shSP.Geometry.Content.Clear();
			this.adj1 = SVGHelper.FmlaLiteralValue(50000.0);
			this.adj2 = SVGHelper.FmlaLiteralValue(20000.0);
			this.SetLoadedAvLstValues(p_shSP);
		}

		internal override void CreatePaths()
		{
			this.CreateBaseVariables(this.m_shShape);
			// Head length is limited to half the width, so the two heads can meet but never
			// overlap.
			this.maxAdj2 = SVGHelper.FmlaMultiplyDivide(50000.0, this.w, this.ss);
			this.pinnedAdj1 = SVGHelper.FmlaPinTo(0.0, this.adj1, 100000.0);
			this.pinnedAdj2 = SVGHelper.FmlaPinTo(0.0, this.adj2, this.maxAdj2);
			this.headLength = SVGHelper.FmlaMultiplyDivide(this.ss, this.pinnedAdj2, 100000.0);
			this.rightHeadStart = SVGHelper.FmlaAddSubtract(this.r, 0.0, this.headLength);
			// adj1 is a share of the full height and is halved here. With h=100000 and adj1=50000,
			// the shaft runs from vc-25000 to vc+25000.
			this.halfShaft = SVGHelper.FmlaMultiplyDivide(this.h, this.pinnedAdj1, 200000.0);
			this.shaftTop = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.halfShaft);
			this.shaftBottom = SVGHelper.FmlaAddSubtract(this.vc, this.halfShaft, 0.0);
			// Sets how far the text box is pulled inside the heads, in proportion to how far the
			// shaft edge sits from the top. A shaft at full height (shaftTop=0) gives no offset.
			this.headOffset = SVGHelper.FmlaMultiplyDivide(this.shaftTop, this.headLength, this.hd2);
			this.leftTextInset = SVGHelper.FmlaAddSubtract(this.headLength, 0.0, this.headOffset);
			this.rightTextInset = SVGHelper.FmlaAddSubtract(this.rightHeadStart, this.headOffset, 0.0);
			// Handles are created once and only moved on later passes; index 0 is adj1 and index 1
			// is adj2.
			if (this.m_shShape.Geometry.Content.Count == 0)
			{
				double aDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? this.adj1 : 50000.0;
				AdjustObject item = new AdjustHandle(new PathPoint(this.rightHeadStart / 12700.0, this.shaftTop / 12700.0, false), "Adj1", 0.0, 100000.0, aDefaultValue, this.Shape, true)
				{
					DefaultValue = 50000.0
				};
				this.m_shShape.Geometry.Content.Add(item);
				aDefaultValue = (((this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? this.adj2 : 20000.0));
				item = new RadialAdjustHandle(new PathPoint(this.headLength / 12700.0, this.t / 12700.0, false), "Adj2", 0.0, this.maxAdj2, aDefaultValue, this.Shape, false)
				{
					DefaultValue = 20000.0
				};
				this.m_shShape.Geometry.Content.Add(item);
			}
			else
			{
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.rightHeadStart / 12700.0, this.shaftTop / 12700.0, false);
				this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(this.headLength / 12700.0, this.t / 12700.0, false);
			}
			// Dropping the loaded values after the first pass makes later layouts use the pinned
			// adjust values.
			this.m_shShape.Geometry.Attributes = null;
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			// Traced clockwise from the left tip, through the top of both heads, to the right tip
			// and back along the bottom.
			PathPoint point = SVGHelper.MoveTo(this.l, this.vc, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.headLength, this.t, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.headLength, this.shaftTop, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.rightHeadStart, this.shaftTop, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.rightHeadStart, this.t, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.r, this.vc, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.rightHeadStart, this.b, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.rightHeadStart, this.shaftBottom, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.headLength, this.shaftBottom, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.headLength, this.b, true, this.m_pthCurrentPath);
			SVGHelper.Close(this.m_pthCurrentPath);
			SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
