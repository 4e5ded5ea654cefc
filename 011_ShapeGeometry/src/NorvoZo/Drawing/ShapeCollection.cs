/*
 * The shapes of a drawing in drawing order (Index). Adding a shape creates its drawing objects,
 * attaches it to the canvas (which builds its paths and lays it out), raises ShapeCreated and
 * takes an undo snapshot; removing it raises ShapeDeleted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using App.Geometry;

namespace NorvoZo.Drawing
{
	public class ShapeCollection : IEnumerable<Shape>
	{
		private readonly TXDrawing drawing;
		private readonly List<Shape> list = new List<Shape>();

		internal enum AddStyle
		{
			None,
			Select
		}

		internal ShapeCollection(TXDrawing drawing)
		{
			this.drawing = drawing;
		}

		public int Count
		{
			get { return this.list.Count; }
		}

		public Shape this[int index]
		{
			get { return this.list[index]; }
		}

		/// <summary>
		/// Adds the shape to the drawing and selects it.
		/// </summary>
		public void Add(Shape shape)
		{
			this.drawing.Selection.Clear();
			this.AddShape(shape, AddStyle.Select);
		}

		public bool Remove(Shape shape)
		{
			if (!this.list.Remove(shape))
				return false;

			this.drawing.Selection.Remove(shape);
			this.ReorderShapes();
			if (this.drawing.UpdatesEnabled)
			{
				this.drawing.Owner.RaiseShapeDeleted(shape);
				this.drawing.ForceRedraw(true, false, true, true);
			}
			return true;
		}

		public IEnumerator<Shape> GetEnumerator()
		{
			return this.list.ToList().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		internal void AddShape(Shape shape, AddStyle style)
		{
			if (shape.Index < 0)
				shape.IndexValue = this.list.Count;
			this.list.Add(shape);
			shape.Paths.CreateShapeObjects(this.drawing);
			shape.Attach(this.drawing, shape.FitToCanvasPending);

			if (style == AddStyle.Select)
				this.drawing.Selection.Add(shape);

			if (this.drawing.UpdatesEnabled)
			{
				this.drawing.Owner.RaiseShapeCreated(shape);
				this.drawing.ForceRedraw(true, false, true, true);
			}
		}

		internal void Clear()
		{
			this.drawing.Selection.Clear();
			this.list.Clear();
		}

		internal Shape[] GetShapeArray()
		{
			return this.list.ToArray();
		}

		/// <summary>
		/// Sorts the shapes by their index and numbers them 0, 1, 2 ... again.
		/// </summary>
		internal void ReorderShapes()
		{
			List<Shape> ordered = this.list.OrderBy(s => s.Index).ToList();
			this.list.Clear();
			this.list.AddRange(ordered);
			for (int i = 0; i < this.list.Count; i++)
				this.list[i].IndexValue = i;
		}

		/// <summary>
		/// The shape types written by Save.
		/// </summary>
		internal Type[] SerializableTypes()
		{
			return new Type[] { typeof(Shape) };
		}

		internal void FinishAllEditing()
		{
			this.drawing.Editor.ResetSelectedShapes();
		}

		/// <summary>
		/// The box around the selected shapes as drawn (rotation included), or null without a
		/// selection.
		/// </summary>
		internal BoundsRect SelectionBox
		{
			get
			{
				Shape[] selected = this.drawing.Selection.GetShapeArray();
				if (selected.Length == 0)
					return null;
				return TXDrawingCore.UnionBounds(selected.Select(s => s.Geometry.FitBounds).ToArray());
			}
		}
	}

	/// <summary>
	/// The selected shapes of a drawing.
	/// </summary>
	public class Selection : IEnumerable<Shape>
	{
		private readonly TXDrawing drawing;
		private readonly List<Shape> list = new List<Shape>();

		internal Selection(TXDrawing drawing)
		{
			this.drawing = drawing;
		}

		public int Count
		{
			get { return this.list.Count; }
		}

		public void Add(Shape shape)
		{
			if (this.list.Contains(shape))
				return;
			this.list.Add(shape);
			shape.SelectedFlag = true;
			shape.OnPropertyChanged("IsSelected");
			this.drawing.Owner.RaiseShapeSelected(shape);
		}

		public void Remove(Shape shape)
		{
			if (!this.list.Remove(shape))
				return;
			shape.SelectedFlag = false;
			shape.OnPropertyChanged("IsSelected");
			this.drawing.Owner.RaiseShapeDeselected(shape);
		}

		public void Clear()
		{
			foreach (Shape shape in this.list.ToArray())
				this.Remove(shape);
		}

		public IEnumerator<Shape> GetEnumerator()
		{
			return this.list.ToList().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		internal Shape[] GetShapeArray()
		{
			return this.list.ToArray();
		}
	}
}
