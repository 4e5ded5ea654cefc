/*
 * Keeps serialized XML snapshots of a drawing's shapes and settings in an array of memory streams,
 * indexed by a current position. The constructor records the first snapshot, so index 0 is the
 * baseline and undo is not possible right away. RecordState stores a snapshot after the current
 * position and drops everything beyond it, while Undo and Redo move the position one step and
 * rebuild the drawing from that snapshot. Every path that moves the position ends by refreshing
 * the two flags, which raise property-change notifications on the drawing only when a flag flips.
 */
using System.IO;
using System.Collections.Generic;

using NorvoZo.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Web;
using System.Drawing.Imaging;

namespace App.Geometry
{
	/// <summary>
	/// This 'History' is only used internally to implement the undo/redo manager. Do not modify at any time.
	/// </summary>
	internal class ShapeUndoHistory
	{
        /// <summary>
        /// Array capacity grows by this many slots whenever the next snapshot would fall past the
        /// end.
        /// </summary>
        private int growStep = 10;
        /// <summary>
        /// Index of the snapshot that matches the drawing now; it is -1 only until the
        /// constructor's first record makes it 0.
        /// </summary>
        private int currentIndex = -1;
        private bool canRedo;
        private bool canUndo;
        /// <summary>
        /// Snapshots occupy an unbroken run of non-null slots from index 0, and every slot after
        /// the last snapshot is null; ClearFrom and UpdateCanRedo rely on this.
        /// </summary>
        private MemoryStream[] states;
        private NorvoZo.Drawing.TXDrawing drawing;
        internal ShapeUndoHistory(NorvoZo.Drawing.TXDrawing Report)
        {
            this.drawing = Report;

            this.states = new MemoryStream[this.growStep];

            this.RecordState();
        }

        internal bool CanRedo
        {
            get
            {
                return this.canRedo;
            }
        }
        internal bool CanUndo
        {
            get
            {
                return this.canUndo;
            }
        }

        internal void RecordState()
        {
            MemoryStream inputStream = new MemoryStream();

            Serializer.Save(this.drawing, inputStream, SerializationFormat.Xml, this.drawing.Shapes.GetShapeArray(),
                this.drawing.DrawingSettings, 0);

            // With a capacity of 10, the eleventh record moves the index to 10, equal to the
            // length, so Grow raises the capacity to 20 before the store.
            this.currentIndex = this.currentIndex + 1;

            if (this.currentIndex == this.states.Length)
            {
                this.Grow();
            }

            this.states[this.currentIndex] = inputStream;

            // Recording after an undo discards the redo branch; clearing stops at the first null
            // slot because the slots after it are already empty.
            this.ClearFrom(this.currentIndex + 1);
            this.UpdateCanUndo();
            this.UpdateCanRedo();
        }

        private void ClearFrom(int i)
        {
            for (; i < this.states.Length && this.states[i] != null; ++i)
            {
                this.states[i] = null;
            }
        }

        /// <summary>
        /// Keeps only the current snapshot and those after it, moving them to the front; earlier
        /// snapshots are dropped, so undo stays unavailable until new states are recorded.
        /// </summary>
        internal void Compact()
        {
            MemoryStream[] streams = new MemoryStream[this.states.Length];

            int q = 0;
            for (int i = this.currentIndex; i < this.states.Length; i++)
            {
                if (this.states[i] == null)
                {
                    break;
                }

                streams[q] = this.states[i];
                q++;
            }

            this.states = streams;
            this.currentIndex = 0;
            this.UpdateCanUndo();
            this.UpdateCanRedo();
        }

        private void Grow()
        {
            MemoryStream[] streams = new MemoryStream[this.states.Length + this.growStep];
            for (int i = 0; i < this.states.Length; ++i)
            {
                streams[i] = this.states[i];
            }

            this.states = streams;
        }

        internal bool Redo(bool refresh)
        {
            if (this.canRedo)
            {
                this.currentIndex = this.currentIndex + 1;

                this.Restore(this.states[this.currentIndex], refresh);
                this.UpdateCanUndo();
                this.UpdateCanRedo();

                return true;
            }

            return false;
        }

        internal bool Undo(bool refresh)
        {
            if (this.canUndo)
            {
                this.currentIndex = this.currentIndex - 1;

                this.Restore(this.states[this.currentIndex], refresh);

                this.UpdateCanUndo();
                this.UpdateCanRedo();

                return true;
            }

            return false;
        }

        private void UpdateCanRedo()
        {
            // The assignment inside the comparison stores the new flag and compares it with the
            // old one, so the notification fires only on a change; the bounds check comes first so
            // the slot lookup never reads past the array.
            if (this.canRedo != (this.canRedo = ((this.currentIndex + 1 < this.states.Length) && (this.states[this.currentIndex + 1] != null))))
            {
                this.drawing.OnPropertyChanged("CanRedo");
            }
        }

        private void UpdateCanUndo()
        {
            if (this.canUndo != (this.canUndo = (this.currentIndex > 0)))
            {
                this.drawing.OnPropertyChanged("CanUndo");
            }
        }

        private void Restore(MemoryStream state, bool refresh)
        {
            // Save or a previous restore left the stream at its end, so it must be rewound before
            // loading.
            state.Position = 0;

            Shape[] shapes;

            Serializer.Load(state, SerializationFormat.Xml, out shapes, this.drawing, false);
            // Updates stay off while the shape list is emptied and refilled, and are turned back
            // on just before the single layout refresh.
            this.drawing.UpdatesEnabled = false;

            this.drawing.Shapes.Clear();

            List<Shape> alShapeListeners = new List<Shape>();
            
            for (int q = 0; q < shapes.Length; ++q)
            {
                Shape shape = shapes[q];
                shape.ReflowEnabled = false;

                // Each shape's layout values are taken from its adjust handles as they came out of
                // the snapshot.
                shapes[q].LayoutValues = shapes[q].Geometry.Content.LayoutValues;

                this.drawing.Shapes.AddShape(shapes[q], ShapeCollection.AddStyle.None);

                if (shapes[q].IsListener)
                {
                    alShapeListeners.Add(shape);
                }

                if (shapes[q].FitToCanvasPending == true)
                {
                    shapes[q].TryFitToCanvas();
                }
            }

            this.drawing.Shapes.ReorderShapes();


            // Listener shapes are registered together, only after every shape has been added and
            // the list reordered.
            this.drawing.Listeners.Register(alShapeListeners.ToArray());
            this.drawing.UpdatesEnabled = true;

            this.drawing.RefreshLayout();
        }
	}
}
