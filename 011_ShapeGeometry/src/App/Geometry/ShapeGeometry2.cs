/*
 * Holds one shape's reference path size, its centre and the drawing objects that build its paths,
 * and produces transformed copies of those paths. CreateShapeObjects must run before CreatePaths
 * and GetTransformedPaths, because both read the objects it creates. Whether the drawing is
 * SVG-only decides which object carries the SVG paths: in that mode the primary object does, and
 * the second object is never created.
 */
using App.Geometry;
using NorvoZo.Drawing;

namespace App.Geometry
{
	internal class ShapeGeometry2
	{
		internal Shape OwnerShape;
		internal InternalSize SizeValue;
		private PathPoint centerPoint;
		private ShapeObject primaryShapeObject;
		private ShapeObjectSVG svgShapeObject;
		private FillStyle[] formulas;
		private object userData;
		private bool isEnabled;

		internal ShapeGeometry2(ShapeType shapeType, Shape shape)
		{
			OwnerShape = shape;
			SizeValue = SVGHelper.GetPathSize(shapeType);
			// ResetPathSize recomputes it with the new size.
			this.centerPoint = new PathPoint(SizeValue.EmuWidth / 2d, SizeValue.EmuHeight / 2d, true);
		}

		internal InternalSize PathSize
		{
			get { return SizeValue; }
		}

		internal PathPoint CenterPoint
		{
			get { return this.centerPoint; }
		}

		internal FillStyle[] Formulas
		{
			get
			{
				return this.formulas;
			}
			set
			{
				this.formulas = value;
			}
		}

		internal object UserData
		{
			get
			{
				return this.userData;
			}
			set
			{
				this.userData = value;
			}
		}

		internal ShapeObject PrimaryShapeObject
		{
			get { return this.primaryShapeObject; }
		}

		internal ShapeObjectSVG SvgShapeObject
		{
			get { return this.svgShapeObject; }
		}

		internal bool IsEnabled
		{
			get { return this.isEnabled; }
			set { this.isEnabled = value; }
		}

		internal void ResetPathSize(ShapeType shapeType)
		{
			SizeValue = SVGHelper.GetPathSize(shapeType);
			this.centerPoint = new PathPoint(SizeValue.EmuWidth / 2d, SizeValue.EmuHeight / 2d, true);
		}

		internal void RefreshShape()
		{
			OwnerShape.OwnerDrawing.RefreshShape(OwnerShape);
		}

		internal void CreateShapeObjects(TXDrawing drawing)
		{
			// In SVG-only mode the primary object is itself an SVG object and svgShapeObject stays
			// null, so SvgShapeObject must not be read in that mode.
			if (drawing.IsSvgOnly)
			{
				this.primaryShapeObject = drawing.CreateSvgShapeObject(OwnerShape, OwnerShape.Type, true);
				return;
			}

			this.primaryShapeObject = drawing.CreateShapeObject((object)OwnerShape, OwnerShape.Type);
			this.svgShapeObject = drawing.CreateSvgShapeObject(OwnerShape, OwnerShape.Type, false);
		}

		internal void CreatePaths()
		{
			PrimaryShapeObject.CreatePaths();

			// Mirrors CreateShapeObjects: the SVG object exists only outside SVG-only mode.
			if (!OwnerShape.OwnerDrawing.IsSvgOnly)
				SvgShapeObject.CreatePaths();
		}

		internal SvgPathTypes.SvgPath[] GetTransformedPaths(PathTransform transform)
		{
			SvgPathTypes.SvgPath path;
			uint count;

			if (OwnerShape.OwnerDrawing.IsSvgOnly)
			{
				path = this.primaryShapeObject.FirstPath;
				count = this.primaryShapeObject.PathsCount;
			}
			else
			{
				path = this.svgShapeObject.FirstPath;
				count = this.svgShapeObject.PathsCount;
			}

			// The array is sized from PathsCount, so it relies on that count matching the number
			// of paths linked through NextPath.
			SvgPathTypes.SvgPath[] result = new SvgPathTypes.SvgPath[count];

			int index = 0;

			while (path != null)
			{
				// Each copy keeps the source's fill settings and receives, in list order, whatever
				// Transform returns for each element.
				SvgPathTypes.SvgPath copy = new SvgPathTypes.SvgPath(path.IsFill, path.FillShade);

				for (SvgPathTypes.PathDataElement element = path.FirstElement; element != null; element = element.Next)
				{
					SvgPathTypes.PathDataElement transformed = element.Transform(transform);
					copy.AddElement(transformed);
				}

				result[index] = copy;

				path = path.NextPath;
				index++;
			}

			return result;
		}
	}
}
