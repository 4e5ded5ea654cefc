using System.Drawing.Drawing2D;
using NorvoZo.Drawing;

namespace ShapeGeometry
{
    /// <summary>
    /// Plain ellipse filling the bounds, with no adjust values.
    /// </summary>
    internal class EllipseShape :
        NorvoZo.Drawing.ShapeObjectSVG

    {
        /// <summary>
        /// No adj variables are set, and the collection is cleared so no stale handles remain.
        /// </summary>
        public EllipseShape(Shape shape)
        {
            m_shShape = shape;

            //clear adjustment values collection
            shape.Geometry.Content.Clear();
        }

        /// <summary>
        /// Creates the shape path(s).
        /// </summary>
        internal override void CreatePaths()
        {
            this.CreateBaseVariables(m_shShape);
            
            //create variables
            var cos = SVGHelper.FmlaCosine(wd2, 2700000);
            var sin = SVGHelper.FmlaSine(hd2, 2700000);

            var x1 = SVGHelper.FmlaAddSubtract(hc, 0, cos);
            var x2 = SVGHelper.FmlaAddSubtract(hc, cos, 0);
            var y1 = SVGHelper.FmlaAddSubtract(vc, 0, sin);
            var y2 = SVGHelper.FmlaAddSubtract(vc, sin, 0);

            //start path
            m_pthCurrentPath = new App.Geometry.SvgPathTypes.SvgPath(this, 
                true, App.Geometry.AdjustKind.Fifth);

            //M l,vc
            var outPt = SVGHelper.MoveTo(l, vc, m_pthCurrentPath);
            //A wd2, hd2, cd2, cd4, 
            outPt = SVGHelper.ArcTo(wd2, hd2, cd2, cd4, 
                outPt, true, m_pthCurrentPath);
            //A wd2, hd2, 3cd4, cd4, 
            outPt = SVGHelper.ArcTo(wd2, hd2, _3cd4, cd4, 
                outPt, true, m_pthCurrentPath);
            //A wd2, hd2, 0, cd4,
            outPt = SVGHelper.ArcTo(wd2, hd2, 0, cd4, outPt, true, m_pthCurrentPath);
            //A wd2, hd2, cd4, cd4,
            outPt = SVGHelper.ArcTo(wd2, hd2, cd4, cd4 , outPt, true, m_pthCurrentPath);
            
            // The four quarter arcs, starting at the left middle, end back at the start point, so
            // closing adds no visible segment.
            SVGHelper.Close(m_pthCurrentPath);
            
            //end path
            SVGHelper.PathEnd(m_pthCurrentPath);
        }
    } // class
} // namespace
