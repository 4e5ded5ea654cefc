using NorvoZo.Drawing;
using App.Geometry;
namespace ShapeGeometry
{
	/// <summary>
	/// Twelve-pointed shape whose inner points lie on an ellipse that the single adjust handle
	/// scales. Unlike the star, it has no horizontal stretch factor.
	/// </summary>
	internal class RadialPetalShape : NorvoZo.Drawing.ShapeObjectSVG
	{
		private double adjPinned;
		private double outerDx1;
		private double outerDy1;
		private double outerX1;
		private double outerX3;
		private double outerX4;
		private double outerY1;
		private double outerY3;
		private double outerY4;
		private double innerWidth;
		private double innerHeight;
		private double innerDx1;
		private double innerDx2;
		private double innerDx3;
		private double innerDy1;
		private double innerDy2;
		private double innerDy3;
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
		private double innerY5;
		private double innerY6;
		private double handleY;

		/// <summary>
		/// Clears the handles so that CreatePaths adds exactly one. The default adj is set before
		/// SetLoadedAvLstValues so a stored value can replace it.
		/// </summary>
		public RadialPetalShape(NorvoZo.Drawing.Shape _shShape)
		{
			m_shShape = _shShape;

			_shShape.Geometry.Content.Clear();

			adj = NorvoZo.Drawing.SVGHelper.FmlaLiteralValue(37500.0);

			SetLoadedAvLstValues(_shShape);
		}
		internal override void CreatePaths()
		{
			CreateBaseVariables(m_shShape);
			
			// The depth is pinned to 0..50000. At 50000 the inner ellipse matches the outer
			// half-size, and at 0 the inner points meet at the centre.
			this.adjPinned = NorvoZo.Drawing.SVGHelper.FmlaPinTo(0.0,adj,50000.0);
			// Outer points off the axes come from cosine and sine of the half-size. Some are taken
			// directly as fixed fractions of the box instead: 3/4 of w and h here, and wd4 and hd4
			// in the path.
			this.outerDx1 = NorvoZo.Drawing.SVGHelper.FmlaCosine(wd2,1800000.0);
			this.outerDy1 = NorvoZo.Drawing.SVGHelper.FmlaSine(hd2,3600000.0);
			this.outerX1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,0.0,this.outerDx1);
			// With w = 2000, outerX3 = 1500, and the mirrored point on the left side uses wd4 =
			// 500.
			this.outerX3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(w,3.0,4.0);
			this.outerX4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,this.outerDx1,0.0);
			this.outerY1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,0.0,this.outerDy1);
			this.outerY3 = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(h,3.0,4.0);
			this.outerY4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,this.outerDy1,0.0);
			// With wd2 = 1000 and the default 37500, innerWidth = 750. innerHeight is scaled by
			// the same ratio from hd2.
			this.innerWidth = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(wd2,this.adjPinned,50000.0);
			this.innerHeight = NorvoZo.Drawing.SVGHelper.FmlaMultiplyDivide(hd2,this.adjPinned,50000.0);
			// Three angles per axis place six inner points on each half. Cosines feed x and sines
			// feed y, in reverse order, so each inner point pairs innerDxN with innerDy(4−N).
			this.innerDx1 = NorvoZo.Drawing.SVGHelper.FmlaCosine(this.innerWidth,900000.0);
			this.innerDx2 = NorvoZo.Drawing.SVGHelper.FmlaCosine(this.innerWidth,2700000.0);
			this.innerDx3 = NorvoZo.Drawing.SVGHelper.FmlaCosine(this.innerWidth,4500000.0);
			this.innerDy1 = NorvoZo.Drawing.SVGHelper.FmlaSine(this.innerHeight,4500000.0);
			this.innerDy2 = NorvoZo.Drawing.SVGHelper.FmlaSine(this.innerHeight,2700000.0);
			this.innerDy3 = NorvoZo.Drawing.SVGHelper.FmlaSine(this.innerHeight,900000.0);
			this.innerX1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,0.0,this.innerDx1);
			this.innerX2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,0.0,this.innerDx2);
			this.innerX3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,0.0,this.innerDx3);
			this.innerX4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,this.innerDx3,0.0);
			this.innerX5 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,this.innerDx2,0.0);
			this.innerX6 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(hc,this.innerDx1,0.0);
			this.innerY1 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,0.0,this.innerDy1);
			this.innerY2 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,0.0,this.innerDy2);
			this.innerY3 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,0.0,this.innerDy3);
			this.innerY4 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,this.innerDy3,0.0);
			this.innerY5 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,this.innerDy2,0.0);
			this.innerY6 = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,this.innerDy1,0.0);
			// The handle is placed above the centre at the inner radius, so vertical movement maps
			// to the depth.
			this.handleY = NorvoZo.Drawing.SVGHelper.FmlaAddSubtract(vc,0.0,this.innerHeight);
			// The handle is created once. Later rebuilds only reposition it.
			if (m_shShape.Geometry.Content.Count == 0)
			{
				NorvoZo.Drawing.AdjustObject aoEdit1;
				// A stored "adj" value is preferred over the literal default, and only when it was
				// actually loaded.
				double adjValue = (m_shShape.Geometry.Attributes != null && m_shShape.Geometry.Attributes.ContainsKey("adj") ? adj : 37500.0);
				aoEdit1 = new AdjustHandle(new PathPoint(hc/12700.0,this.handleY/12700.0,false), "Adj", 0.0, 50000.0, adjValue, Shape, true);
				aoEdit1.DefaultValue = 37500.0;
				m_shShape.Geometry.Content.Add(aoEdit1);
			}
			else
			{
				// Uses the same divisor as the creation branch so the handle follows the
				// recomputed inner radius.
				m_shShape.Geometry.Content[0].AdjustRectangle.Anchor.Position = new PathPoint(hc/12700.0,this.handleY/12700.0,false);
			}
			// Dropped after the first use so that later rebuilds take adj from the live value.
			m_shShape.Geometry.Attributes = null;
			m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this,true,App.Geometry.AdjustKind.Fifth);
			// Starts at the left edge and walks clockwise, alternating outer and inner points: 12
			// of each. Changing the order breaks the alternation and makes the outline
			// self-intersect.
			PathPoint pt1 = NorvoZo.Drawing.SVGHelper.MoveTo(l,vc,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX1,this.innerY3,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX1,hd4,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX2,this.innerY2,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,wd4,this.outerY1,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX3,this.innerY1,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,hc,t,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX4,this.innerY1,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX3,this.outerY1,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX5,this.innerY2,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX4,hd4,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX6,this.innerY3,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,r,vc,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX6,this.innerY4,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX4,this.outerY3,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX5,this.innerY5,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX3,this.outerY4,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX4,this.innerY6,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,hc,b,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX3,this.innerY6,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,wd4,this.outerY4,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX2,this.innerY5,true,m_pthCurrentPath);
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.outerX1,this.outerY3,true,m_pthCurrentPath);
			// The final inner point is just below the left axis. Close returns to the starting
			// point at (l, vc).
			pt1 = NorvoZo.Drawing.SVGHelper.LnTo(pt1.EmuX,pt1.EmuY,this.innerX1,this.innerY4,true,m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.Close(m_pthCurrentPath);
			NorvoZo.Drawing.SVGHelper.PathEnd(m_pthCurrentPath);
		}
	}
}
