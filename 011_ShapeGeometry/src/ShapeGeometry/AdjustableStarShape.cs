using NorvoZo.Drawing;
using App.Geometry;
namespace ShapeGeometry
{
	/// <summary>
	/// Ten-pointed star whose inner (notch) points lie on a smaller ellipse that the single adjust
	/// handle scales. The horizontal half-width is further stretched by the hf factor.
	/// </summary>
	internal class AdjustableStarShape : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double adjPinned;
		private double scaledHalfWidth;
		private double outerDx1;
		private double outerDx2;
		private double outerX1;
		private double outerX2;
		private double outerX3;
		private double outerX4;
		private double outerDy1;
		private double outerDy2;
		private double outerY1;
		private double outerY2;
		private double outerY3;
		private double outerY4;
		private double innerWidth;
		private double innerHeight;
		private double innerDx1;
		private double innerDx2;
		private double innerDy1;
		private double innerDy2;
		private double innerX1;
		private double innerX2;
		private double innerX3;
		private double innerX4;
		private double innerX5;
		private double innerX6;
		private double innerY1;
		private double innerY2;
		private double innerY3;
		private double innerY4;
		private double handleY;

		/// <summary>
		/// Clears any existing handles so that CreatePaths builds exactly one handle for this
		/// shape. Default values are set before SetLoadedAvLstValues so that stored values, when
		/// present, can replace them.
		/// </summary>
		public AdjustableStarShape(NorvoZo.Drawing.Shape _shShape)
		{
			m_shShape = _shShape;

			_shShape.Geometry.Content.Clear();

			adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(42533.0);
			hf = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(105146.0);
			// SaveHF marks hf as a value to persist alongside adj.
			SaveHF = true;

			SetLoadedAvLstValues(_shShape);
		}
		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			
			// The notch depth is kept within 0..50000. At 50000 the inner points reach the outer
			// ellipse, and at 0 they all collapse onto the centre.
			this.adjPinned = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0,adj,50000.0);
			// Only the width is scaled by hf. For example, with wd2 = 1000 and hf = 105146,
			// scaledHalfWidth = 1051.46, while the height still uses hd2 unchanged.
			this.scaledHalfWidth = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(wd2,hf,100000.0);
			// Outer offsets are fixed fractions of the half-size (95106/100000 and 58779/100000).
			// With scaledHalfWidth = 1051.46 these give about 1000.0 and 618.0.
			this.outerDx1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.scaledHalfWidth,95106.0,100000.0);
			this.outerDx2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.scaledHalfWidth,58779.0,100000.0);
			this.outerX1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,0.0,this.outerDx1);
			this.outerX2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,0.0,this.outerDx2);
			this.outerX3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,this.outerDx2,0.0);
			this.outerX4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,this.outerDx1,0.0);
			this.outerDy1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(hd2,80902.0,100000.0);
			this.outerDy2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(hd2,30902.0,100000.0);
			this.outerY1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,0.0,this.outerDy1);
			this.outerY2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,0.0,this.outerDy2);
			this.outerY3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,this.outerDy2,0.0);
			this.outerY4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,this.outerDy1,0.0);
			// The inner radii scale linearly with the pinned value over 50000. With
			// scaledHalfWidth = 1051.46 and the default 42533, innerWidth ≈ 894.4.
			this.innerWidth = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.scaledHalfWidth,this.adjPinned,50000.0);
			this.innerHeight = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(hd2,this.adjPinned,50000.0);
			this.innerDx1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.innerWidth,80902.0,100000.0);
			this.innerDx2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.innerWidth,30902.0,100000.0);
			this.innerDy1 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.innerHeight,95106.0,100000.0);
			this.innerDy2 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(this.innerHeight,58779.0,100000.0);
			this.innerX1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,0.0,this.innerWidth);
			this.innerX2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,0.0,this.innerDx1);
			this.innerX3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,0.0,this.innerDx2);
			this.innerX4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,this.innerDx2,0.0);
			this.innerX5 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,this.innerDx1,0.0);
			this.innerX6 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,this.innerWidth,0.0);
			this.innerY1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,0.0,this.innerDy1);
			this.innerY2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,0.0,this.innerDy2);
			this.innerY3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,this.innerDy2,0.0);
			this.innerY4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,this.innerDy1,0.0);
			// The handle sits straight above the centre at the inner radius, so dragging it
			// vertically changes innerHeight.
			this.handleY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,0.0,this.innerHeight);
			// The handle is created only on the first build. Later builds only move the existing
			// handle, which keeps the user's drag state intact.
			if (m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject aoEdit1;
				// A value read from the stored shape wins over the literal default, but only when
				// the "adj" key is present.
				double adjValue = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj") ? adj : 42533.0);
				aoEdit1 = new AdjustHandle(new PathPoint(hc/12700.0,this.handleY/12700.0,false), "Adj", 0.0, 50000.0, adjValue, Shape, true);
				aoEdit1.DefaultValue = 42533.0;
				m_shShape.Geometry.Content.Add(aoEdit1);
			}
			else
			{
				// The same divisor is used as when the handle is created, so the repositioned
				// handle lines up with the newly computed point.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(hc/12700.0,this.handleY/12700.0,false);
			}
			// Cleared so that loaded values are consumed only once and later rebuilds use the live
			// adj.
			m_shShape.Geometry.Attributes = null;
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this,true,App.Geometry.AdjustKind.Fifth);
			// The outline alternates outer and inner points clockwise from the upper left, giving
			// 10 outer and 10 inner points. Reordering these calls would make the edges cross.
			PathPoint pt1 = NorvoZo.Drawing.SVGHelper.MoveTo(this.outerX1,this.outerY2,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX2,this.innerY2,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX2,this.outerY1,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX3,this.innerY1,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,hc,t,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX4,this.innerY1,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX3,this.outerY1,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX5,this.innerY2,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX4,this.outerY2,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX6,vc,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX4,this.outerY3,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX5,this.innerY3,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX3,this.outerY4,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX4,this.innerY4,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,hc,b,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX3,this.innerY4,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX2,this.outerY4,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX2,this.innerY3,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX1,this.outerY3,true,m_pthCurrentPath);
			// The last inner point is on the left at centre height. Close joins it back to the
			// starting outer point.
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX1,vc,true,m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
