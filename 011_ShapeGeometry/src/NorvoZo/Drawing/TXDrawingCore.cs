/*
 * Wraps a TXDrawing in a non-visual control that keeps a default size in twips, forwards editing,
 * clipboard, undo, serialization and SVG rendering to that drawing, and turns the drawing's
 * internal callbacks into public events. The constructor caches the drawing's Selection and
 * Shapes, so both properties always return the same instances. The Raise methods are called from
 * outside this class and report whether a handler ran. The helper methods at the end compute shape
 * and selection bounds in EMU and twips, and RaiseAdaptBounds uses them to decide whether the
 * container must resize.
 */
namespace NorvoZo.Drawing
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Reflection;
	using System.Linq;

	using App.Geometry;

	/// <summary>
	/// Represents a drawing.
	/// </summary>
	public class TXDrawingCore : IDrawingControl
	{
		/// <summary>
		/// Created once in the constructor with this core as its owner; every public member below
		/// goes through it.
		/// </summary>
		readonly TXDrawing drawing;
		readonly ShapeCollection shapes;
		readonly Selection selection;
		/// <summary>
		/// Default size in twips, used as the render size at construction; the Size setter and
		/// IDrawingControl.SetSize keep these values at 1 or more.
		/// </summary>
		int defaultWidth = 1134;
		int defaultHeight = 1134;

		/// <summary>
		/// Creates a new instance of the <see cref="TXDrawingCore"/> class.
		/// </summary>
		public TXDrawingCore()
		{
			// The drawing must exist before Selection and Shapes can be read from it, so these
			// three statements stay in this order.
			this.drawing = new TXDrawing(this, true);
			this.selection = this.drawing.Selection;
			this.shapes = this.drawing.Shapes;

			// Applies the default size right away, so a drawing that is saved or rendered before
			// any resize still has a defined area.
			this.drawing.UpdateRenderSize(this.defaultWidth, this.defaultHeight);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TXDrawingCore"/> class.
		/// </summary>
		/// <param name="width">The default width of the drawing.</param>
		/// <param name="height">The default height of the drawing.</param>
		public TXDrawingCore(int width, int height)
		{
			// The given width and height are stored as passed, with no clamp to 1 as in the Size
			// setter, and must be set before UpdateRenderSize below reads them.
			this.defaultWidth = width;
			this.defaultHeight = height;

			this.drawing = new TXDrawing(this, true);
			this.selection = this.drawing.Selection;
			this.shapes = this.drawing.Shapes;

			this.drawing.UpdateRenderSize(this.defaultWidth, this.defaultHeight);
		}

		#region Event handling

		/// <summary>Notifies the client that a shapes property has changed.</summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged only when a handler is attached; propertyName is passed through
		/// unchanged, for example "Size" or "BorderWidth".
		/// </summary>
		internal void RaisePropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Is raised to request that the container adapts the (client) bounds of the control.
		/// </summary>
		public event EventHandler AdaptBounds;

		/// <summary>
		/// Because &amp;&amp; short-circuits, SelectionValid, which also finishes all shape
		/// editing, runs only when a handler is attached. Returns true only when the event was
		/// actually raised.
		/// </summary>
		internal bool RaiseAdaptBounds()
		{
			if (this.AdaptBounds != null && this.SelectionValid())
			{
				var e = new EventArgs();
				this.AdaptBounds(this, e);
				return true;
			}

			return false;
		}

		/// <summary>Occurs when new Shapes are added, Shapes are removed, a Shapes property is changed or the drawing is redrawn.</summary>
		public event EventHandler Changed;

		/// <summary>
		/// Like the other Raise methods, the return value tells the caller whether any handler
		/// received the event.
		/// </summary>
		internal bool RaiseChanged()
		{
			if (this.Changed != null)
			{
				var e = new EventArgs();
				this.Changed(this, e);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Occurs when a new shape object is created.
		/// </summary>
		public event ShapeEventHandler ShapeCreated;

		internal bool RaiseShapeCreated(Shape shape)
		{
			if (this.ShapeCreated != null)
			{
				var e = new ShapeEventArgs(shape);
				this.ShapeCreated(this, e);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Occurs when a shape object is deleted.
		/// </summary>
		public event ShapeEventHandler ShapeDeleted;

		internal bool RaiseShapeDeleted(Shape shape)
		{
			if (this.ShapeDeleted != null)
			{
				var e = new ShapeEventArgs(shape);
				this.ShapeDeleted(this, e);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Occurs when a selected shape object is deselected.
		/// </summary>
		public event ShapeEventHandler ShapeDeselected;

		internal bool RaiseShapeDeselected(Shape shape)
		{
			if (this.ShapeDeselected != null)
			{
				var e = new ShapeEventArgs(shape);
				this.ShapeDeselected(this, e);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Occurs when a shape object is flipped.
		/// </summary>
		public event ShapeEventHandler ShapeFlipped;

		/// <summary>
		/// Unlike the other Raise methods, this one first checks for a real change: if Flip differs
		/// from SavedFlipValue, the new value is stored and the method returns true even when no
		/// handler is attached. A second call with the same flip returns false and raises nothing.
		/// </summary>
		internal bool RaiseShapeFlipped(Shape shape)
		{
			// the saved flip value is different from the shape flip
			if (shape.Flip != shape.SavedFlipValue)
			{
				shape.SavedFlipValue = shape.Flip;
				if (this.ShapeFlipped != null)
				{
					var e = new ShapeEventArgs(shape);
					this.ShapeFlipped(this, e);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Occurs when the format of a shape has been changed.
		/// </summary>
		public event ShapeEventHandler ShapeFormatChanged;

		internal bool RaiseShapeFormatChanged(Shape shape)
		{
			if (this.ShapeFormatChanged != null)
			{
				var e = new ShapeEventArgs(shape);
				this.ShapeFormatChanged(this, e);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Occurs when a shape object has been moved.
		/// </summary>
		public event ShapeEventHandler ShapeMoved;

		internal bool RaiseShapeMoved(Shape shape)
		{
			if (this.ShapeMoved != null)
			{
				var e = new ShapeEventArgs(shape);
				this.ShapeMoved(this, e);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Occurs when a new shape is selected.
		/// </summary>
		public event ShapeEventHandler ShapeSelected;

		internal bool RaiseShapeSelected(Shape shape)
		{
			if (this.ShapeSelected != null)
			{
				var e = new ShapeEventArgs(shape);
				this.ShapeSelected(this, e);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Occurs when the size of a shape has been changed.
		/// </summary>
		public event ShapeEventHandler ShapeSized;

		internal bool RaiseShapeSized(Shape shape)
		{
			if (this.ShapeSized != null)
			{
				var e = new ShapeEventArgs(shape);
				this.ShapeSized(this, e);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Occurs when the view in the drawing has been changed.
		/// </summary>
		public event ViewChangedEventHandler ViewChanged;

		/// <summary>
		/// The clip bounds are passed to ViewChangedEventArgs together with the fixed arguments -1
		/// and false.
		/// </summary>
		internal bool RaiseViewChanged(BoundsRect clipBounds)
		{
			if (this.ViewChanged != null)
			{
				var e = new ViewChangedEventArgs(clipBounds, -1, false);
				this.ViewChanged(this, e);
				return true;
			}

			return false;
		}
		#endregion

		#region IDrawingControl Members

		void IDrawingControl.Refresh()
		{
		}

		/// <summary>
		/// The value itself is not used here; listeners read BorderWidth again after the
		/// notification.
		/// </summary>
		void IDrawingControl.BorderWidthSet(int value)
		{
			this.RaisePropertyChanged("BorderWidth");
		}

		void IDrawingControl.HandleVisibilityChanged(bool visible)
		{
		}

		void IDrawingControl.HandleZoomFactorChanged()
		{
		}

		void IDrawingControl.BackColorSet(InternalColor color)
		{
			// A back color change causes a refresh only when the canvas is visible.
			if (this.IsCanvasVisible)
			{
				((IDrawingControl)this).Refresh();
			}
		}

		void IDrawingControl.BorderColorSet(InternalColor color)
		{
			// A border color change counts only when the border is actually drawn, meaning a
			// visible canvas and a width above zero; otherwise no PropertyChanged is raised.
			if (this.IsCanvasVisible && this.BorderWidth > 0)
			{
				((IDrawingControl)this).Refresh();
				this.RaisePropertyChanged("BorderColor");
			}
		}

		void IDrawingControl.SetSize(InternalSize size)
		{
			// Compares the size truncated to whole twips, so a change below one twip, for example
			// 1134.6 against 1134, does nothing. The new values are clamped to at least 1 and
			// stored as the defaults that the Size getter returns.
			if (this.defaultWidth != (int)size.TwipsWidth || this.defaultHeight != (int)size.TwipsHeight)
			{
				this.defaultWidth = Math.Max(1, (int)size.TwipsWidth);
				this.defaultHeight = Math.Max(1, (int)size.TwipsHeight);

				((IDrawingControl)this).Refresh();
				this.RaisePropertyChanged("Size");
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Clears the undo list.
		/// </summary>
		public void ClearUndo()
		{
			this.drawing.ClearUndo();
		}

		/// <summary>
		/// Copies the selected shapes into the clipboard.
		/// </summary>
		public void Copy()
		{
			// The clipboard is a MemoryStream owned by the drawing, not the system clipboard; each
			// copy replaces the previous stream, and Paste later reads from that same stream.
			if (this.CanCopy)
			{
				this.drawing.clipboard = new MemoryStream();

				this.drawing.Save(this.drawing.clipboard);
			}
		}

		/// <summary>
		/// Cuts the selected shapes and copies them into the clipboard.
		/// </summary>
		public void Cut()
		{
			this.drawing.Cut();
		}

		/// <summary>
		/// Returns the drawing as a SVG string.
		/// </summary>
		/// <param name="showHandles">if set to <c>true</c> shape handles are drawn.</param>
		/// <returns>
		/// The drawing as a SVG string.
		/// </returns>
		public string GetSVG(System.Drawing.Size size, bool showHandles)
		{
			// Switches the render size to the requested size and raises "Size" only when
			// UpdateRenderSize reports a change. defaultWidth and defaultHeight are not touched,
			// so the Size getter still returns the earlier default.
			if (this.drawing.UpdateRenderSize(size.Width, size.Height))
			{
				this.RaisePropertyChanged("Size");
			}

			// Renders the area from the origin to the requested size.
			return this.drawing.PrintPaint(new System.Drawing.Rectangle(System.Drawing.Point.Empty, size), showHandles);
		}

		/// <summary>
		/// Loads drawing from a stream.
		/// </summary>
		/// <param name="stream">The stream.</param>
		public void Load(Stream stream)
		{
			this.drawing.Load(stream);
		}

		/// <summary>
		/// Pastes the content of the clipboard into the drawing.
		/// </summary>
		public void Paste()
		{
			// Pastes only when the drawing reports content to paste, then updates the drawing with
			// all four flags set.
			if (this.CanPaste)
			{
				this.drawing.PasteFromStream(this.drawing.clipboard);
				this.drawing.Update(true, true, true, true);
			}
		}

		/// <summary>
		/// Restores the previously undone action.
		/// </summary>
		public void Redo()
		{
			// Refreshes only when the redo step succeeded; Undo below works the same way.
			if (this.drawing.Redo(false))
			{
				((IDrawingControl)this).Refresh();
			}
		}

		/// <summary>
		/// Saves the drawing to a stream.
		/// </summary>
		/// <param name="stream">The stream.</param>
		public void Save(Stream stream)
		{
			// Writes XML with the serializable shape types. Half the border width is passed with
			// integer division, so a width of 5 is saved as 2.
			Serializer.Save(this.drawing, stream,
					SerializationFormat.Xml,
					Shapes.SerializableTypes(),
					this.IsCanvasVisible,
					this.drawing.BorderWidth / 2
				);
		}

		/// <summary>
		/// Selects all shapes in the drawing.
		/// </summary>
		public void SelectAll()
		{
			this.drawing.SelectAllShapes();
		}

		/// <summary>
		/// Modifies the render size set in the constructor according to the combined shapes' bounds.
		/// </summary>
		/// <returns>An array containing the client X, Y coordinates plus the width and height</returns>
		public int[] SizeToContent()
		{
			return this.drawing.SizeToContent();
		}

		/// <summary>
		/// Sets the canvas size of the drawing control.
		/// </summary>
		/// <param name="dNewWidth">The dNew width.</param>
		/// <param name="dNewHeight">The dNew height.</param>
		public void SetCanvasSize(double dNewWidth, double dNewHeight)
		{
			// The casts truncate, so 10.9 becomes 10; the Size setter then raises values below 1
			// to 1.
			this.Size = new System.Drawing.Size((int)dNewWidth, (int)dNewHeight);
		}

		/// <summary>
		/// Reverts the most recent undoable action in the drawing.
		/// </summary>
		public void Undo()
		{
			if (this.drawing.Undo(false))
			{
				((IDrawingControl)this).Refresh();
			}
		}
		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the background color.
		/// </summary>
		/// <value>The back color.</value>
		public System.Drawing.Color BackColor
		{
			get
			{
				// Colors are stored in the drawing's internal color type and converted on every
				// get and set.
				return Converter.InternalToColor(this.drawing.backColor);
			}
			set
			{
				this.drawing.backColor = Converter.ColorToInternal(value);
			}
		}

		/// <summary>
		/// Gets or sets the border color.
		/// </summary>
		/// <value>The border color.</value>
		public System.Drawing.Color BorderColor
		{
			get
			{
				return Converter.InternalToColor(this.drawing.borderColor);
			}
			set
			{
				this.drawing.borderColor = Converter.ColorToInternal(value);
			}
		}

		/// <summary>
		/// Gets or sets the width of the border.
		/// </summary>
		/// <value>The width of the border.</value>
		public int BorderWidth
		{
			get
			{
				return this.drawing.BorderWidth;
			}
			set
			{
				this.drawing.BorderWidth = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether Copy is allowed.
		/// </summary>
		/// <value><c>true</c> if copy is allowed; otherwise, <c>false</c>.</value>
		public bool CanCopy
		{
			get
			{
				return this.drawing.InternalCanCopy;
			}
		}

		/// <summary>
		/// Gets a value indicating whether Paste is allowed.
		/// </summary>
		/// <value><c>true</c> if paste is allowed; otherwise, <c>false</c>.</value>
		public bool CanPaste
		{
			get
			{
				return this.drawing.InternalCanPaste;
			}
		}

		/// <summary>
		/// Gets a value indicating whether Redo is allowed.
		/// </summary>
		/// <value><c>true</c> if redo is allowed; otherwise, <c>false</c>.</value>
		public bool CanRedo
		{
			get
			{
				return this.drawing.InternalCanRedo;
			}
		}

		/// <summary>
		/// Gets a value indicating whether Undo is allowed.
		/// </summary>
		/// <value><c>true</c> if undo is allowed; otherwise, <c>false</c>.</value>
		public bool CanUndo
		{
			get
			{
				return this.drawing.InternalCanUndo;
			}
		}

		/// <summary>
		/// Gets a value with indicated whether the canvas is visible when printed.
		/// </summary>
		/// <value><c>true</c> if the drawing is visible when printed; otherwise, <c>false</c>.</value>
		public bool IsCanvasVisible
		{
			get
			{
				return this.drawing.IsCanvasVisible;
			}
		}

		/// <summary>
		/// Gets the selected shapes.
		/// </summary>
		public Selection Selection
		{
			get
			{
				return this.selection;
			}
		}

		/// <summary>
		/// Gets the shapes.
		/// </summary>
		public ShapeCollection Shapes
		{
			get
			{
				return this.shapes;
			}
		}

		/// <summary>
		/// Gets or sets the size of the drawing.
		/// </summary>
		public System.Drawing.Size Size
		{
			get
			{
				// Returns the stored default size, which GetSVG does not change.
				return new System.Drawing.Size(this.defaultWidth, this.defaultHeight);
			}

			set
			{
				// Clamps each side to at least 1, so 0 or -5 becomes 1. The defaults are always
				// stored, but "Size" is raised only when the drawing's render size actually
				// changed.
				this.defaultWidth = Math.Max(1, value.Width);
				this.defaultHeight = Math.Max(1, value.Height);

				if (this.drawing.UpdateRenderSize(this.defaultWidth, this.defaultHeight))
				{
					this.RaisePropertyChanged("Size");
				}
			}
		}
		#endregion

		#region Helper methods

		// returns bounds of a shape like an unflipped, unrotated shape of the needed size.
		// Values are of the shape in the upper left corner of the drawing
		[System.Reflection.Obfuscation(Exclude = true)]
		internal double[] CalculateGraphicsPathsOffset(Shape shape, InternalSize shapeSize)
		{
			// Any exception during the calculation returns four zeros, which callers receive as no
			// offset on any side.
			try
			{
				// determine flip variables
				float scaleX = (float)(shapeSize.EmuWidth / shape.Paths.PathSize.EmuWidth);
				// Scales the library path, defined at the library's EMU size, to the requested EMU
				// size; for example 12700 over 6350 gives 2.
				float scaleY = (float)(shapeSize.EmuHeight / shape.Paths.PathSize.EmuHeight);

				bool flipHorizontal = ((shape.Flip & Flip.Horizontal) == Flip.Horizontal);
				bool flipVertical = ((shape.Flip & Flip.Vertical) == Flip.Vertical);
				// Mirroring multiplies an axis by -1, which pushes the path into negative
				// coordinates; the offset by the full width or height below moves it back into the
				// shape's box.
				float factorX = flipHorizontal ? -1 : 1;
				float factorY = flipVertical ? -1 : 1;

				// offset after flipping
				float offsetX = flipHorizontal ? (float)shapeSize.EmuWidth : 0;
				float offsetY = flipVertical ? (float)shapeSize.EmuHeight : 0;

				// Transform subtracts the centre after scaling, so the path box centre is scaled
				// (and mirrored) the same way, keeping the rotation about the shape's centre.
				PathTransform rotationMatrix = new PathTransform(new PathPoint(shape.Paths.CenterPoint.EmuX * factorX * scaleX, shape.Paths.CenterPoint.EmuY * factorY * scaleY, true), shape.Angle, factorX * scaleX, factorY * scaleY,
					new PathPoint(offsetX, offsetY, true));

				double[] result = new double[4];
				// Starts each side at the opposite extreme, so the first element's bounds always
				// replace these values.
				result[(int)Shape.BoundingOrder.Left] = Int32.MaxValue;
				result[(int)Shape.BoundingOrder.Top] = Int32.MaxValue;
				result[(int)Shape.BoundingOrder.Right] = Int32.MinValue;
				result[(int)Shape.BoundingOrder.Bottom] = Int32.MinValue;

				// Half the outline width, scaled by the same 635 factor that the twips conversion
				// below divides by; only fill paths are widened by it.
				double outlineWidth = shape.ShapeOutline.Width * 635 / 2d;

				// transform each point into final form
				for (SvgPathTypes.SvgPath pathInfo = (shape.OwnerDrawing.IsSvgOnly ? shape.Paths.PrimaryShapeObject : shape.Paths.SvgShapeObject).FirstPath; pathInfo != null; pathInfo = pathInfo.NextPath)
				{
					for (SvgPathTypes.PathDataElement dataElement = pathInfo.FirstElement; dataElement != null; dataElement = dataElement.Next)
					{
						// transform the element into drawing dimensions
						BoundsRect bounds = dataElement.Transform(rotationMatrix).GetBounds();

						// add bounds of this element to result
						if (bounds != null)
						{
							// Elements without bounds are skipped, so a shape with no measurable
							// elements keeps the initial extreme values.
							this.UpdateBounds(result, bounds, pathInfo.IsFill ? outlineWidth : 0d);
						}
					}
				}

				// convert coordinates from EMU to TWIPS
				double[] result16 = new double[4];

				const double emuToTwips = 1.0d / 635.0d;
				// Left and top give how far the transformed path reaches from the origin, in
				// twips.
				result16[0] = result[0] * emuToTwips;
				result16[1] = result[1] * emuToTwips;
				// Right and bottom are reported as the overshoot past the shape size. For example,
				// a right edge of 7620 EMU on a shape 6350 EMU wide gives (7620 - 6350) / 635 = 2
				// twips.
				result16[2] = (result[2] - shapeSize.EmuWidth) * emuToTwips;
				result16[3] = (result[3] - shapeSize.EmuHeight) * emuToTwips;

				return result16;
			}
			catch
			{
				return new double[4];
			}
		}

		// calculates bounding box for the whole array
		internal static BoundsRect UnionBounds(BoundsRect[] queue)
		{
			// Starts from extreme values so that the first box sets every side. With an empty
			// array the result keeps left and top at Int32.MaxValue and gets a negative width and
			// height.
			double x1 = Int32.MaxValue;
			double y1 = Int32.MaxValue;
			double x2 = Int32.MinValue;
			double y2 = Int32.MinValue;

			foreach (BoundsRect bounds in queue)
			{
				if (bounds.Left < x1)
				{
					x1 = bounds.Left;
				}
				if (bounds.Top < y1)
				{
					y1 = bounds.Top;
				}

				if (bounds.Right > x2)
				{
					x2 = bounds.Right;
				}
				if (bounds.Bottom > y2)
				{
					y2 = bounds.Bottom;
				}
			}
			// Width and height are derived from the combined edges, for example lefts 10 and 40
			// with rights 50 and 90 give x 10 and width 80.
			return new BoundsRect(x1, y1, x2 - x1, y2 - y1, false, new PathPoint[0]);
		}

		// calculate bounding box for points
		private BoundsRect GetBox(PathPoint[] points, double border)
		{
			double x1 = Int32.MaxValue;
			double y1 = Int32.MaxValue;
			double x2 = Int32.MinValue;
			double y2 = Int32.MinValue;

			foreach (PathPoint pt in points)
			{
				if (pt.TwipsX < x1)
				{
					x1 = pt.TwipsX;
				}
				if (pt.TwipsY < y1)
				{
					y1 = pt.TwipsY;
				}
				if (pt.TwipsX > x2)
				{
					x2 = pt.TwipsX;
				}
				if (pt.TwipsY > y2)
				{
					y2 = pt.TwipsY;
				}
			}

			// enlarge by border
			double border2 = border / 2;

			// Widens the point box by half the border on each side; for points spanning x from 0
			// to 100 with border 10, left becomes -5 and width 110.
			return new BoundsRect(x1 - border2, y1 - border2, x2 - x1 + border, y2 - y1 + border, false, new PathPoint[0]);
		}

		// adds the bounds to exisiting results and expand if needed
		private void UpdateBounds(double[] result, BoundsRect bounds, double addBorder)
		{
			// Each side is replaced only when the edge, pushed out further by addBorder, is more
			// extreme than the stored value.
			if (bounds.EmuLeft - addBorder < result[(int)Shape.BoundingOrder.Left])
			{
				result[(int)Shape.BoundingOrder.Left] = bounds.EmuLeft - addBorder;
			}

			if (bounds.EmuTop - addBorder < result[(int)Shape.BoundingOrder.Top])
			{
				result[(int)Shape.BoundingOrder.Top] = bounds.EmuTop - addBorder;
			}

			if (bounds.EmuRight + addBorder > result[(int)Shape.BoundingOrder.Right])
			{
				result[(int)Shape.BoundingOrder.Right] = bounds.EmuRight + addBorder;
			}

			if (bounds.EmuBottom + addBorder > result[(int)Shape.BoundingOrder.Bottom])
			{
				result[(int)Shape.BoundingOrder.Bottom] = bounds.EmuBottom + addBorder;
			}
		}

		private bool SelectionValid()
		{
			// With the canvas hidden, handles are shown and any difference between the selection
			// and the client bounds counts. With the canvas visible, only a selection that reaches
			// beyond the client bounds counts.
			bool showHandles = !this.IsCanvasVisible;
			
			// Finishes editing first, so that SelectionBox reflects the final shape geometry.
			this.drawing.Shapes.FinishAllEditing();
			BoundsRect selectionBox = this.drawing.Shapes.SelectionBox;

			if (selectionBox != null)
			{
				double left = selectionBox.Left;
				double clientLeft = Math.Round(this.drawing.clientBounds.Left, MidpointRounding.ToEven);
				// Client edges are rounded to even before comparing. For example, with the canvas
				// visible, a left of 100 against a client left of 120.4 (rounded to 120) gives -20
				// and counts, while a left of 130 gives 0. With handles shown, 130 gives 10 and
				// counts.
				bool leftChanged = ((left < clientLeft | showHandles) ? left - clientLeft : 0d) != 0d;

				double top = selectionBox.Top;
				double clientTop = Math.Round(this.drawing.clientBounds.Top, MidpointRounding.ToEven);
				bool topChanged = ((top < clientTop | showHandles) ? top - clientTop : 0d) != 0d;

				double right = selectionBox.Right;
				double clientRight = Math.Round(this.drawing.clientBounds.Right, MidpointRounding.ToEven);
				bool rightChanged = ((right > clientRight | showHandles) ? right - clientRight : 0d) != 0d;

				double bottom = selectionBox.Bottom;
				double clientBottom = Math.Round(this.drawing.clientBounds.Bottom, MidpointRounding.ToEven);
				bool bottomChanged = ((bottom > clientBottom | showHandles) ? bottom - clientBottom : 0d) != 0d;

				// Non-short-circuit | is used, so all four sides are always evaluated; any single
				// changed side makes the result true.
				return leftChanged | topChanged | rightChanged | bottomChanged;
			}

			// Without a selection box there is nothing to fit, so no bounds adaptation is
			// requested.
			return false;
		}
		#endregion
	}
}
