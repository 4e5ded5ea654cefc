using App.Geometry;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
	/// <summary>
	/// Up-down arrow shape with a centred stem rising to the top edge and dropping to the bottom
	/// edge; the outline is traced clockwise from the left arrow tip.
	/// </summary>
	internal class FourCornerCutRectangle : ShapeObjectSVG
	{
		private double maxAdj2;

		private double pinnedAdj2;

		private double maxAdj1;

		private double pinnedAdj1;

		private double maxAdj3;

		private double pinnedAdj3;

		private double headRatio;

		private double maxAdj4;

		private double pinnedAdj4;

		private double halfHead;

		private double halfShaft;

		private double headTop;

		private double shaftTop;

		private double shaftBottom;

		private double headBottom;

		private double leftHeadEnd;

		private double rightHeadStart;

		private double halfVerticalShaft;

		private double verticalShaftLeft;

		private double verticalShaftRight;

		public FourCornerCutRectangle(Shape p_shSP)
		{
			this.m_shShape = p_shSP;
			p_shSP.Geometry.Content.Clear();
			this.adj1 = SVGHelper.FmlaLiteralValue(25000.0);
			this.adj2 = SVGHelper.FmlaLiteralValue(25000.0);
			this.adj3 = SVGHelper.FmlaLiteralValue(12500.0);
			this.adj4 = SVGHelper.FmlaLiteralValue(48123.0);
			this.SetLoadedAvLstValues(p_shSP);
		}

		internal override void CreatePaths()
		{
			this.CreateBaseVariables(this.m_shShape);
			// The head height limit scales with h/ss, so the head fills at most the full height,
			// and adj1 is then limited to twice the pinned adj2 so the shaft never gets wider than
			// the head.
			this.maxAdj2 = SVGHelper.FmlaMultiplyDivide(50000.0, this.h, this.ss);
			this.pinnedAdj2 = SVGHelper.FmlaPinTo(0.0, this.adj2, this.maxAdj2);
			this.maxAdj1 = SVGHelper.FmlaMultiplyDivide(this.pinnedAdj2, 2.0, 1.0);
			this.pinnedAdj1 = SVGHelper.FmlaPinTo(0.0, this.adj1, this.maxAdj1);
			this.maxAdj3 = SVGHelper.FmlaMultiplyDivide(50000.0, this.w, this.ss);
			this.pinnedAdj3 = SVGHelper.FmlaPinTo(0.0, this.adj3, this.maxAdj3);
			// Gives the share of half the width that one head takes up; 100000 minus it bounds
			// adj4, so the stem stays clear of the heads.
			this.headRatio = SVGHelper.FmlaMultiplyDivide(this.pinnedAdj3, this.ss, this.wd2);
			this.maxAdj4 = SVGHelper.FmlaAddSubtract(100000.0, 0.0, this.headRatio);
			this.pinnedAdj4 = SVGHelper.FmlaPinTo(0.0, this.adj4, this.maxAdj4);
			this.halfHead = SVGHelper.FmlaMultiplyDivide(this.ss, this.pinnedAdj2, 100000.0);
			// The shaft uses 200000 while the head uses 100000 because adj1 measures the full
			// shaft thickness and adj2 half the head height. With ss=100000 and both at 25000,
			// halfHead=25000 and halfShaft=12500.
			this.halfShaft = SVGHelper.FmlaMultiplyDivide(this.ss, this.pinnedAdj1, 200000.0);
			this.headTop = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.halfHead);
			this.shaftTop = SVGHelper.FmlaAddSubtract(this.vc, 0.0, this.halfShaft);
			this.shaftBottom = SVGHelper.FmlaAddSubtract(this.vc, this.halfShaft, 0.0);
			this.headBottom = SVGHelper.FmlaAddSubtract(this.vc, this.halfHead, 0.0);
			this.leftHeadEnd = SVGHelper.FmlaMultiplyDivide(this.ss, this.pinnedAdj3, 100000.0);
			this.rightHeadStart = SVGHelper.FmlaAddSubtract(this.r, 0.0, this.leftHeadEnd);
			// The stem width is a fraction of w, not of ss; the default 48123 on w=100000 gives
			// halfVerticalShaft of about 24062.
			this.halfVerticalShaft = SVGHelper.FmlaMultiplyDivide(this.w, this.pinnedAdj4, 200000.0);
			this.verticalShaftLeft = SVGHelper.FmlaAddSubtract(this.hc, 0.0, this.halfVerticalShaft);
			this.verticalShaftRight = SVGHelper.FmlaAddSubtract(this.hc, this.halfVerticalShaft, 0.0);
			// Handles are built only on the first layout. Later calls just move the existing four,
			// so their order (adj1 to adj4) must match the indexes used below.
			if (this.m_shShape.Geometry.Content.Count == 0)
			{
				// A value loaded from the file becomes the handle's starting value, otherwise the
				// preset default is used; DefaultValue always keeps the preset.
				double aDefaultValue = (this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj1")) ? this.adj1 : 25000.0;
				// Handle positions are divided by 12700 to convert the EMU geometry into points.
				AdjustObject item = new AdjustHandle(new PathPoint(this.leftHeadEnd / 12700.0, this.shaftTop / 12700.0, false), "Adj1", 0.0, this.maxAdj1, aDefaultValue, this.Shape, true)
				{
					DefaultValue = 25000.0
				};
				this.m_shShape.Geometry.Content.Add(item);
				aDefaultValue = (((this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj2")) ? this.adj2 : 25000.0));
				item = new AdjustHandle(new PathPoint(this.l / 12700.0, this.headTop / 12700.0, false), "Adj2", 0.0, this.maxAdj2, aDefaultValue, this.Shape, true)
				{
					DefaultValue = 25000.0
				};
				this.m_shShape.Geometry.Content.Add(item);
				aDefaultValue = (((this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj3")) ? this.adj3 : 12500.0));
				item = new RadialAdjustHandle(new PathPoint(this.leftHeadEnd / 12700.0, this.t / 12700.0, false), "Adj3", 0.0, this.maxAdj3, aDefaultValue, this.Shape, false)
				{
					DefaultValue = 12500.0
				};
				this.m_shShape.Geometry.Content.Add(item);
				aDefaultValue = (((this.m_shShape.Geometry.Attributes != null && this.m_shShape.Geometry.Attributes.ContainsKey("adj4")) ? this.adj4 : 48123.0));
				item = new RadialAdjustHandle(new PathPoint(this.verticalShaftLeft / 12700.0, this.b / 12700.0, false), "Adj4", 0.0, this.maxAdj4, aDefaultValue, this.Shape, true)
				{
					DefaultValue = 48123.0
				};
				this.m_shShape.Geometry.Content.Add(item);
			}
			else
			{
				this.m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(this.leftHeadEnd / 12700.0, this.shaftTop / 12700.0, false);
				this.m_shShape.Geometry.Content[1].AdjustRectangle.Anchor.Position = new PathPoint(this.l / 12700.0, this.headTop / 12700.0, false);
				this.m_shShape.Geometry.Content[2].AdjustRectangle.Anchor.Position = new PathPoint(this.leftHeadEnd / 12700.0, this.t / 12700.0, false);
				this.m_shShape.Geometry.Content[3].AdjustRectangle.Anchor.Position = new PathPoint(this.verticalShaftLeft / 12700.0, this.b / 12700.0, false);
			}
			// Cleared after handles exist, so a later pass takes the else branch and never reuses
			// stale loaded values.
			this.m_shShape.Geometry.Attributes = null;
			this.m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			// Points run down the left head, up the stem to the top, across to the right head and
			// back along the bottom. Reordering them would make the outline cross itself.
			PathPoint point = SVGHelper.MoveTo(this.l, this.vc, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.leftHeadEnd, this.headTop, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.leftHeadEnd, this.shaftTop, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.verticalShaftLeft, this.shaftTop, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.verticalShaftLeft, this.t, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.verticalShaftRight, this.t, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.verticalShaftRight, this.shaftTop, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.rightHeadStart, this.shaftTop, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.rightHeadStart, this.headTop, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.r, this.vc, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.rightHeadStart, this.headBottom, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.rightHeadStart, this.shaftBottom, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.verticalShaftRight, this.shaftBottom, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.verticalShaftRight, this.b, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.verticalShaftLeft, this.b, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.verticalShaftLeft, this.shaftBottom, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.leftHeadEnd, this.shaftBottom, true, this.m_pthCurrentPath);
			point = SVGHelper.LnTo(point.EmuX, point.EmuY, this.leftHeadEnd, this.headBottom, true, this.m_pthCurrentPath);
			SVGHelper.Close(this.m_pthCurrentPath);
			SVGHelper.PathEnd(this.m_pthCurrentPath);
		}
	}
}
