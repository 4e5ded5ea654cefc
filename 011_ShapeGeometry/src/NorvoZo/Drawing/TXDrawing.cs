/*
 * The canvas behind TXDrawingCore: its shape list and selection, client size (twips), colours and
 * border, the editor state the shapes reset, redraw and layout calls, the in-process clipboard,
 * undo through ShapeUndoHistory (a snapshot after each change while updates are enabled), loading
 * and saving through Serializer, and the SVG writer behind GetSVG. Shapes keep their paths in the
 * path box of their type (EMU); PrintPaint scales, flips, rotates and moves them into their bounds
 * and writes them in twips.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using App.Geometry;

namespace NorvoZo.Drawing
{
	internal partial class TXDrawing
	{
		private readonly TXDrawingCore owner;
		private readonly bool isSvgOnly;
		private readonly ShapeCollection shapes;
		private readonly Selection selection;
		private readonly ShapeUndoHistory undoHistory;
		private int borderWidth;

		internal MemoryStream clipboard;
		internal InternalColor backColor = InternalColor.FromArgb(255, 255, 255, 255);
		internal InternalColor borderColor = InternalColor.FromArgb(255, 0, 0, 0);
		internal BoundsRect clientBounds = new BoundsRect(0, 0, 0, 0, false);
		internal int zoomFactor = 100;
		internal bool checkWasAClick;
		internal IList lstPoints = new ArrayList();
		internal int index;
		internal bool UpdatesEnabled = true;
		internal bool IsCanvasVisible = true;
		internal readonly Editor Editor;
		internal readonly Listeners Listeners = new Listeners();

		internal TXDrawing(TXDrawingCore owner, bool svgOnly)
		{
			this.owner = owner;
			this.isSvgOnly = svgOnly;
			this.shapes = new ShapeCollection(this);
			this.selection = new Selection(this);
			this.Editor = new Editor(this);
			this.undoHistory = new ShapeUndoHistory(this);
		}

		internal TXDrawingCore Owner
		{
			get { return this.owner; }
		}

		internal ShapeCollection Shapes
		{
			get { return this.shapes; }
		}

		internal Selection Selection
		{
			get { return this.selection; }
		}

		internal int BorderWidth
		{
			get { return this.borderWidth; }
			set
			{
				if (this.borderWidth != (this.borderWidth = Math.Max(0, value)))
					((IDrawingControl)this.owner).BorderWidthSet(this.borderWidth);
			}
		}

		internal DrawingSettings DrawingSettings
		{
			get
			{
				return new DrawingSettings
				{
					Width = this.clientBounds.Width,
					Height = this.clientBounds.Height,
					BackColor = this.backColor,
					BorderColor = this.borderColor,
					BorderWidth = this.borderWidth,
					CanvasVisible = this.IsCanvasVisible
				};
			}
			set
			{
				this.backColor = value.BackColor;
				this.borderColor = value.BorderColor;
				this.borderWidth = value.BorderWidth;
				this.IsCanvasVisible = value.CanvasVisible;
				if (value.Width > 0 && value.Height > 0)
				{
					this.UpdateRenderSize((int)value.Width, (int)value.Height);
					((IDrawingControl)this.owner).SetSize(new InternalSize(value.Width, value.Height, false));
				}
			}
		}

		internal void OnPropertyChanged(string name)
		{
			if (this.owner != null)
				this.owner.RaisePropertyChanged(name);
		}

		#region size, layout and redraw

		/// <summary>
		/// Sets the client size in twips; true when it changed.
		/// </summary>
		internal bool UpdateRenderSize(int width, int height)
		{
			if ((int)this.clientBounds.Width == width && (int)this.clientBounds.Height == height)
				return false;

			this.clientBounds = new BoundsRect(0, 0, width, height, false);
			foreach (Shape shape in this.shapes)
				shape.Geometry.ApplyUpdates(ShapeFrame.UpdateFlags.Frame | ShapeFrame.UpdateFlags.Rotation | ShapeFrame.UpdateFlags.Visibility);
			return true;
		}

		/// <summary>
		/// Rebuilds a shape's paths after its size, angle or flip changed.
		/// </summary>
		internal void RefreshShape(Shape shape)
		{
			if (this.UpdatesEnabled && shape.Paths.PrimaryShapeObject != null)
				shape.Paths.CreatePaths();
		}

		internal void RefreshLayout()
		{
			foreach (Shape shape in this.shapes)
				this.RefreshShape(shape);
			this.ForceRedraw(true, true, true, false);
		}

		/// <summary>
		/// After a change: layout asks the container to adapt its bounds, handles resets the
		/// editor's handle state, repaint refreshes the control and record takes an undo snapshot
		/// and raises Changed.
		/// </summary>
		internal void ForceRedraw(bool layout, bool handles, bool repaint, bool record)
		{
			if (!this.UpdatesEnabled)
				return;

			if (handles)
				this.Editor.ResetSelectedShapes();
			if (layout)
				this.owner.RaiseAdaptBounds();
			if (repaint)
				((IDrawingControl)this.owner).Refresh();
			if (record)
			{
				this.undoHistory.RecordState();
				this.owner.RaiseChanged();
			}
		}

		internal void Update(bool layout, bool handles, bool repaint, bool record)
		{
			this.ForceRedraw(layout, handles, repaint, record);
		}

		/// <summary>
		/// Resizes the canvas to the right and bottom edges of its shapes (at least 1 twip) and
		/// returns the new width and height.
		/// </summary>
		internal int[] SizeToContent()
		{
			double right = 1, bottom = 1;
			foreach (Shape shape in this.shapes)
			{
				right = Math.Max(right, shape.Geometry.FitBounds.Right);
				bottom = Math.Max(bottom, shape.Geometry.FitBounds.Bottom);
			}
			int width = (int)Math.Ceiling(right);
			int height = (int)Math.Ceiling(bottom);
			this.UpdateRenderSize(width, height);
			((IDrawingControl)this.owner).SetSize(new InternalSize(width, height, false));
			return new int[] { width, height };
		}

		/// <summary>
		/// The insets of a shape's outlined, rotated paths against its box (twips), used for its
		/// text area.
		/// </summary>
		internal double[] GetInsets(Shape shape, InternalSize size, PathPoint center)
		{
			return this.owner.CalculateGraphicsPathsOffset(shape, size);
		}

		#endregion

		#region selection and clipboard

		internal void SelectAllShapes()
		{
			foreach (Shape shape in this.shapes)
				this.selection.Add(shape);
		}

		internal bool InternalCanCopy
		{
			get { return this.selection.Count > 0; }
		}

		internal bool InternalCanPaste
		{
			get { return this.clipboard != null && this.clipboard.Length > 0; }
		}

		/// <summary>
		/// Writes the selected shapes to the stream (the clipboard format).
		/// </summary>
		internal void Save(Stream stream)
		{
			Serializer.Save(this, stream, SerializationFormat.Xml, this.selection.GetShapeArray(), this.DrawingSettings, 0);
		}

		internal void Cut()
		{
			if (!this.InternalCanCopy)
				return;

			this.clipboard = new MemoryStream();
			this.Save(this.clipboard);
			foreach (Shape shape in this.selection.GetShapeArray())
				this.shapes.Remove(shape);
		}

		internal void PasteFromStream(Stream stream)
		{
			stream.Position = 0;
			Shape[] pasted;
			Serializer.Load(stream, SerializationFormat.Xml, out pasted, this, false);
			this.selection.Clear();
			foreach (Shape shape in pasted)
			{
				shape.IndexValue = -1;
				this.shapes.AddShape(shape, ShapeCollection.AddStyle.Select);
			}
		}

		internal void Load(Stream stream)
		{
			Shape[] loaded;
			Serializer.Load(stream, SerializationFormat.Xml, out loaded, this, true);
			this.UpdatesEnabled = false;
			this.shapes.Clear();
			foreach (Shape shape in loaded)
				this.shapes.AddShape(shape, ShapeCollection.AddStyle.None);
			this.shapes.ReorderShapes();
			this.UpdatesEnabled = true;
			this.RefreshLayout();
			this.undoHistory.RecordState();
			this.ClearUndo();
		}

		#endregion

		#region undo

		internal bool Undo(bool refresh)
		{
			return this.undoHistory.Undo(refresh);
		}

		internal bool Redo(bool refresh)
		{
			return this.undoHistory.Redo(refresh);
		}

		/// <summary>
		/// Keeps only the current state.
		/// </summary>
		internal void ClearUndo()
		{
			this.undoHistory.Compact();
		}

		internal bool InternalCanUndo
		{
			get { return this.undoHistory.CanUndo; }
		}

		internal bool InternalCanRedo
		{
			get { return this.undoHistory.CanRedo; }
		}

		#endregion

		#region SVG

		/// <summary>
		/// The transform from a shape's path box (EMU) to its place on the canvas: scaled to its
		/// size, flipped and rotated about its centre, moved to its location.
		/// </summary>
		internal PathTransform GetShapeTransform(Shape shape)
		{
			BoundsRect bounds = shape.Geometry.LayoutBounds;
			InternalSize pathSize = shape.Paths.PathSize;
			float scaleX = (float)(bounds.Size.EmuWidth / pathSize.EmuWidth);
			float scaleY = (float)(bounds.Size.EmuHeight / pathSize.EmuHeight);
			bool flipH = (shape.Flip & Flip.Horizontal) == Flip.Horizontal;
			bool flipV = (shape.Flip & Flip.Vertical) == Flip.Vertical;
			float factorX = flipH ? -1 : 1;
			float factorY = flipV ? -1 : 1;
			PathPoint center = new PathPoint(factorX * bounds.Size.EmuWidth / 2, factorY * bounds.Size.EmuHeight / 2, true);
			PathPoint offset = new PathPoint(bounds.EmuLeft + (flipH ? bounds.Size.EmuWidth : 0), bounds.EmuTop + (flipV ? bounds.Size.EmuHeight : 0), true);
			return new PathTransform(center, shape.Angle, factorX * scaleX, factorY * scaleY, offset);
		}

		/// <summary>
		/// The whole drawing as an SVG document of the given size; the view box is the canvas in
		/// twips. With showHandles the selected shapes get their eight sizing handles.
		/// </summary>
		internal string PrintPaint(Rectangle rect, bool showHandles)
		{
			var svg = new StringBuilder();
			svg.AppendFormat("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{0}\" height=\"{1}\" viewBox=\"0 0 {2} {3}\">",
				rect.Width, rect.Height, SVGHelper.ToString(this.clientBounds.Width), SVGHelper.ToString(this.clientBounds.Height));

			if (this.IsCanvasVisible)
			{
				svg.AppendFormat("<rect x=\"0\" y=\"0\" width=\"{0}\" height=\"{1}\"{2}{3}/>",
					SVGHelper.ToString(this.clientBounds.Width), SVGHelper.ToString(this.clientBounds.Height),
					this.backColor.ToSvgString(),
					this.borderWidth > 0 ? this.borderColor.ToSvgString(this.borderWidth) : "");
			}

			foreach (Shape shape in this.shapes)
			{
				if (shape.Paths.PrimaryShapeObject == null)
					continue;

				svg.Append("<g>");
				foreach (SvgPathTypes.SvgPath path in shape.Paths.GetTransformedPaths(this.GetShapeTransform(shape)))
				{
					svg.Append(path.BuildSvg(shape.ShapeFill.ToInternalColor(), shape.ShapeOutline.ToInternalColor(), path.IsFill ? shape.ShapeOutline.Width : 0));
				}
				svg.Append("</g>");

				if (showHandles && shape.IsSelected && shape.Geometry.ClientCorners != null)
				{
					foreach (BoundsRect[] handles in new[] { shape.Geometry.ClientCorners, shape.Geometry.ClientEdgeHandles })
						foreach (BoundsRect handle in handles)
							svg.AppendFormat("<rect x=\"{0}\" y=\"{1}\" width=\"{2}\" height=\"{3}\" fill=\"white\" stroke=\"black\"/>",
								SVGHelper.ToString(handle.X), SVGHelper.ToString(handle.Y), SVGHelper.ToString(handle.Width), SVGHelper.ToString(handle.Height));
				}
			}

			svg.Append("</svg>");
			return svg.ToString();
		}

		#endregion
	}

	/// <summary>
	/// The canvas settings a snapshot or a saved drawing carries (sizes in twips).
	/// </summary>
	internal class DrawingSettings
	{
		internal double Width;
		internal double Height;
		internal InternalColor BackColor;
		internal InternalColor BorderColor;
		internal int BorderWidth;
		internal bool CanvasVisible;
	}

	/// <summary>
	/// The shapes that follow another shape (made with the Shape(Shape) constructor).
	/// </summary>
	internal class Listeners
	{
		private readonly System.Collections.Generic.List<Shape> shapes = new System.Collections.Generic.List<Shape>();

		internal void Register(Shape[] listeners)
		{
			this.shapes.Clear();
			this.shapes.AddRange(listeners);
		}

		internal int Count
		{
			get { return this.shapes.Count; }
		}
	}

	/// <summary>
	/// The state of a mouse edit on the selected shapes: the handle being dragged, the anchor it
	/// is dragged from and the points of the drag path.
	/// </summary>
	internal class Editor
	{
		private readonly TXDrawing drawing;

		internal Editor(TXDrawing drawing)
		{
			this.drawing = drawing;
		}

		internal void ResetSelectedShapes()
		{
			foreach (Shape shape in this.drawing.Selection.GetShapeArray())
				shape.Geometry.ActiveHandle = ShapeFrame.ResizeHandle.None;
		}

		internal void ObjectResetPath()
		{
			this.drawing.lstPoints.Clear();
		}

		internal void ObjectResetAnchor()
		{
			foreach (Shape shape in this.drawing.Selection.GetShapeArray())
				shape.Geometry.AnchorPoint = null;
		}
	}
}
