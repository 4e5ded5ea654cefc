/*
 * Emits a fixed, closed, jagged outline of eleven points and adds no drag handles. CreatePaths
 * first sets up the base values from the shape. It then scales a set of grid values to w and h,
 * storing them in fields. Finally it walks one path through literal points on a 21600 by 21600
 * grid and closes it.
 */
namespace ShapeGeometry
{
	using System.Xml.Schema;

	using NorvoZo.Drawing;
	using App.Geometry;

	internal class StarPathGeometry : NorvoZo.Drawing.ShapeObjectSVG
	{
		/// <summary>
		/// Grid values scaled to the shape: dblSetValue8 to dblSetValue14 are x values times w over
		/// 21600, and dblSetValue15 to dblSetValue21 are y values times h over 21600.
		/// </summary>
		private double dblSetValue8;
		private double dblSetValue9;
		private double dblSetValue10;
		private double dblSetValue11;
		private double dblSetValue12;
		private double dblSetValue13;
		private double dblSetValue14;
		private double dblSetValue15;
		private double dblSetValue16;
		private double dblSetValue17;
		private double dblSetValue18;
		private double dblSetValue19;
		private double dblSetValue20;
		private double dblSetValue21;

		/// <summary>
		/// Clearing the handles leaves this preset with none, because CreatePaths never adds any.
		/// </summary>
		public StarPathGeometry(Shape Shape)
		{
			this.m_shShape = Shape;
			Shape.Geometry.Content.Clear();
		}
	
		internal override void CreatePaths()
		{
			
			// Called first so the base values read below come from m_shShape on this call. For
			// example, with w = 43200 the factor is 2, so dblSetValue8 becomes 10044 and
			// dblSetValue14 becomes 33154.
			CreateBaseVariables(m_shShape);
			//5022 * w / 21600
			dblSetValue8 = SVGHelper.FmlaMultiplyDivide(w, 5022, 21600.0);
			//8472 * w / 21600
			dblSetValue9 = SVGHelper.FmlaMultiplyDivide(w, 8472, 21600.0);
			//8757 * w / 21600
			dblSetValue10 = SVGHelper.FmlaMultiplyDivide(w, 8757, 21600.0);
			//10012 * w / 21600
			dblSetValue11 = SVGHelper.FmlaMultiplyDivide(w, 10012, 21600.0);
			//12860 * w / 21600
			dblSetValue12 = SVGHelper.FmlaMultiplyDivide(w, 12860, 21600.0);
			//13917 * w / 21600
			dblSetValue13 = SVGHelper.FmlaMultiplyDivide(w, 13917, 21600.0);
			//16577 * w / 21600
			dblSetValue14 = SVGHelper.FmlaMultiplyDivide(w, 16577, 21600.0);
			//3890 * h / 21600
			dblSetValue15 = SVGHelper.FmlaMultiplyDivide(h, 3890, 21600.0);
			//6080 * h / 21600
			dblSetValue16 = SVGHelper.FmlaMultiplyDivide(h, 6080, 21600.0);
			//7437 * h / 21600
			dblSetValue17 = SVGHelper.FmlaMultiplyDivide(h, 7437, 21600.0);
			//9705 * h / 21600
			dblSetValue18 = SVGHelper.FmlaMultiplyDivide(h, 9705, 21600.0);
			//12007 * h / 21600
			dblSetValue19 = SVGHelper.FmlaMultiplyDivide(h, 12007, 21600.0);
			//14277 * h / 21600
			dblSetValue20 = SVGHelper.FmlaMultiplyDivide(h, 14277, 21600.0);
			//14915 * h / 21600
			dblSetValue21 = SVGHelper.FmlaMultiplyDivide(h, 14915, 21600.0);

			m_pthCurrentPath = new SvgPathTypes.SvgPath(this, true, AdjustKind.Fifth);
			


			PathPoint currentPoint;

			// Each LnTo draws from the TwipsX and TwipsY of the PathPoint returned by the call
			// before it, so these calls must stay in this order.
			currentPoint = SVGHelper.MoveTo(8472, 0, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, 12860, 6080, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, 11050, 6797, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, 16577, 12007, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, 14767, 12877, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, 21600, 21600, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, 10012, 14915, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, 12222, 13987, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, 5022, 9705, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, 7602, 8382, true, m_pthCurrentPath);
			currentPoint = SVGHelper.LnTo(currentPoint.EmuX, currentPoint.EmuY, 0, 3890, true, m_pthCurrentPath);
			// Close joins the last point (0, 3890) back to the start (8472, 0), and then PathEnd
			// finishes the path.
			SVGHelper.Close(m_pthCurrentPath);

			SVGHelper.PathEnd(m_pthCurrentPath);

		}

    }


}
