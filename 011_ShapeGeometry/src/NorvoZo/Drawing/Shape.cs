/*
 * Holds one drawing shape's kind, frame, rotation, flip, fill and outline, and keeps them in step
 * with a canvas once it is attached. Until Attach is called, setters only store values, and bounds
 * go straight into the frame's LayoutBounds. Attach then binds the frame to the canvas, builds
 * paths, and either fits the shape to the canvas or replays the stored bounds. After that, each
 * public setter clears the editor's selection, stores the value through an Apply or Try step that
 * reports whether anything changed, and redraws only when it did. The copy constructor lets one
 * shape follow another through PropertyChanged, SaveState snapshots the current state, and the
 * nested Fill and Outline write SVG paint attributes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Collections.Generic;
using App.Geometry;
using System.Text;

namespace NorvoZo.Drawing
{
    /// <summary>
    /// Every constructor leaves geometry, paths, fill and outline non-null, and the rest of the
    /// class uses them without null checks.
    /// </summary>
    public partial class Shape : INotifyPropertyChanged
    {
        /// <summary>
        /// Snapshot fields that SaveState fills together; ApplyAngle also uses savedCanFitFlag as
        /// scratch storage while it rotates, which replaces the value SaveState put there.
        /// </summary>
        private int savedAngle;
        private bool savedAutoSizeFlag;
        private bool savedCanFitFlag;
        private Flip savedFlipValue;
        private int savedIndexValue;
        private bool savedSelectedFlag;
        private PathPoint savedPosition;
        private int savedFillArgb;
        private bool savedMovableFlag;
        private int savedOutlineArgb;
        private double savedOutlineWidth;
        private bool savedSizableFlag;
        private InternalSize savedSizeValue;
        private ShapeType savedShapeType;

        private bool autoSize;
        /// <summary>
        /// Set by TryFitToCanvas when a visible shape is asked to fit before it has a canvas;
        /// within this class it is otherwise changed only through FitToCanvasPending.
        /// </summary>
        private bool fitToCanvasPending;
        private bool stateFlag;
        /// <summary>
        /// Becomes true only in Attach, at the same time as canvas is set, so every setter that
        /// checks it may then use canvas; Fill and Outline test canvas for null instead.
        /// </summary>
        private bool isInDocument;
        private bool isSelected;
        private int angle;
        private Flip flip;
        private Fill fill;
        private Outline outline;
        private ShapeFrame geometry;
        private ShapeGeometry2 paths;
        private TXDrawing canvas;

        /// <summary>
        /// These defaults match the DefaultValue(true) attributes on Movable and Sizable, so
        /// designers treat a fresh shape as unchanged.
        /// </summary>
        bool movable = true;
        private bool sizable = true;
        private bool reflowEnabled = true;
        /// <summary>
        /// Starts as an empty array rather than null, so readers of LayoutValues before the first
        /// SaveState get zero entries.
        /// </summary>
        private double[] layoutValues = new double[0];
        /// <summary>
        /// Stays -1 until IndexValue is set or a mirrored shape reports an "Index" change.
        /// </summary>
        private int index = -1;
        private ShapeType shapetype = ShapeType.Rectangle;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local first, so a subscriber leaving between the null test
        /// and the call cannot cause a null invocation.
        /// </summary>
        internal virtual void OnPropertyChanged(String info)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(info));
            }
        }

        internal double[] LayoutValues
        {
            get { return layoutValues; }
            set { layoutValues = value; }
        }

        internal int SavedAngle
        {
            get { return savedAngle; }
            set { savedAngle = value; }
        }

        internal bool SavedAutoSizeFlag
        {
            get { return savedAutoSizeFlag; }
            set { savedAutoSizeFlag = value; }
        }

        internal bool SavedCanFitFlag
        {
            get { return savedCanFitFlag; }
            set { savedCanFitFlag = value; }
        }
      
        internal Flip SavedFlipValue
        {
            get { return savedFlipValue; }
            set { savedFlipValue = value; }
        }

        internal int SavedIndexValue
        {
            get { return savedIndexValue; }
            set { savedIndexValue = value; }
        }

        internal bool SavedSelectedFlag
        {
            get { return savedSelectedFlag; }
            set { savedSelectedFlag = value; }
        }

        internal PathPoint SavedPosition
        {
            get { return savedPosition; }
            set { savedPosition = value; }
        }

        internal int SavedFillArgb
        {
            get { return savedFillArgb; }
            set { savedFillArgb = value; }
        }

        internal bool SavedMovableFlag
        {
            get { return savedMovableFlag; }
            set { savedMovableFlag = value; }
        }

        internal int SavedOutlineArgb
        {
            get { return savedOutlineArgb; }
            set { savedOutlineArgb = value; }
        }

        internal double SavedOutlineWidth
        {
            get { return savedOutlineWidth; }
            set { savedOutlineWidth = value; }
        }

        internal bool SavedSizableFlag
        {
            get { return savedSizableFlag; }
            set { savedSizableFlag = value; }
        }

        internal InternalSize SavedSizeValue
        {
            get { return savedSizeValue; }
            set { savedSizeValue = value; }
        }

        internal ShapeType SavedShapeType
        {
            get { return savedShapeType; }
            set { savedShapeType = value; }
        }

        /// <summary>
        /// Snapshots the current state into LayoutValues and the Saved properties; each call
        /// allocates a new LayoutValues array, so a caller holding the old array keeps the earlier
        /// snapshot.
        /// </summary>
        internal void SaveState()
        {
            // copy points
            LayoutValues = new double[geometry.Content.Count];
            // Only each content point's Value is kept; for three points the array gets three
            // doubles in the same order as geometry.Content.
            for (int i = 0; i < LayoutValues.Length; i++)
            {
                LayoutValues[i] = geometry.Content[i].Value;
            }

            // other attributes          
            SavedAngle = angle;
            SavedAutoSizeFlag = autoSize;
            // Visible is the same value CanFitToCanvas reports, so the snapshot records whether
            // the shape may be fitted.
            SavedCanFitFlag = geometry.Visible;
            SavedIndexValue = index;
            // Colours are stored as packed ARGB ints, so a named colour and an unnamed one with
            // the same channels give the same snapshot.
            SavedFillArgb = fill.Color.ToArgb();
            SavedFlipValue = flip;
            SavedSelectedFlag = isSelected;
            // Position and size come from the unrounded LayoutBounds, not from the rounded
            // Location and Size properties.
            SavedPosition = geometry.LayoutBounds.Location;
            SavedMovableFlag = movable;
            SavedOutlineArgb = outline.Color.ToArgb();
            SavedOutlineWidth = (double)outline.Width;
            SavedSizableFlag = sizable;
            SavedSizeValue = geometry.LayoutBounds.Size;
            SavedShapeType = shapetype;
        }

        /// <summary>
        /// Field initialisers run first, so a default shape is a Rectangle with index -1, movable
        /// and sizable, and init then supplies paint and frame.
        /// </summary>
        public Shape()
        {
            this.init();
        }

        public Shape(ShapeType type)
        {
            this.shapetype = type;
            this.init();
        }

        /// <summary>
        /// Builds a shape of the same type that follows the source shape; angle, flip, autoSize and
        /// the other flags keep their field defaults instead of being copied from the source.
        /// </summary>
        public Shape(Shape shape)
        {
            shapetype = shape.Type;

            // Fill and Outline are classes, so both shapes share the same paint objects, and those
            // objects still refer to the source shape and its canvas.
            fill = shape.ShapeFill;
            outline = shape.ShapeOutline;

            geometry = new ShapeFrame(shapetype, this);
            paths = new ShapeGeometry2(shapetype, this);

            // The point content starts empty; only the frame's attribute dictionary is carried
            // over from the source.
            geometry.Content = new ContentHolder();

            // Each entry is copied into a new dictionary, so later edits to either shape's
            // attributes do not affect the other; when the source has none, Attributes is left
            // unset.
            if (shape.Geometry.Attributes != null)
            {
                geometry.Attributes = new Dictionary<string, string>();

                foreach (KeyValuePair<string, string> pair in shape.Geometry.Attributes)
                {
                    geometry.Attributes.Add(pair.Key, pair.Value);
                }
            }

            // From now on the source's change events drive OnChildPropertyChanged, so this shape
            // mirrors the source for as long as the subscription lasts.
            shape.PropertyChanged += new PropertyChangedEventHandler(OnChildPropertyChanged);
            IsListener = true;
        }

        /// <summary>
        /// Copies the named property from the sender into this shape; any other property name is
        /// ignored, and the sender must be a Shape, because the cast result is used without a null
        /// check.
        /// </summary>
        void OnChildPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Shape shape = sender as Shape;

            switch (e.PropertyName)
            {
                // The mirrored values are written straight to fields, without the redraw or
                // selection reset that the public setters perform.
                case "CanFitToCanvas":
                    this.geometry.Visible = shape.CanFitToCanvas;
                    break;

                case "Index":

                    this.index = shape.Index;
                    break;

                case "IsSelected":

                    this.isSelected = shape.IsSelected;
                    break;

                case "Size":

                    // Size, Bounds and Location all switch reflow off, just as their public
                    // setters do, before any geometry change.
                    this.ReflowEnabled = false;

                    if (this.isInDocument)
                    {
                        // When the shape is attached, the frame validates the new size and the
                        // canvas is redrawn only if TrySetSize accepts it.
                        if (this.Geometry.TrySetSize(new InternalSize(shape.Size.Width, shape.Size.Height, false), ShapeFrame.UpdateFlags.Resize))
                        {
                            this.canvas.ForceRedraw(true, true, true, true);
                        }
                    }
                    else
                    {
                        // When the shape is detached, the size goes into LayoutBounds with the
                        // current X and Y kept, ready for Attach to replay.
                        this.geometry.LayoutBounds = new BoundsRect(this.Geometry.LayoutBounds.X, this.Geometry.LayoutBounds.Y, shape.Size.Width, shape.Size.Height, false, new PathPoint[0]);
                    }

                    break;

                case "Bounds":

                    this.ReflowEnabled = false;

                    // The source rectangle is read once, so the attached and detached branches use
                    // the same values.
                    Rectangle r = shape.Bounds;

                    if (this.isInDocument)
                    {
                        if (this.Geometry.TrySetBounds(new BoundsRect(r.X, r.Y, r.Width, r.Height, false, new PathPoint[0]), true, ShapeFrame.UpdateFlags.Resize, false))
                        {
                            this.canvas.ForceRedraw(true, true, true, true);
                        }
                    }
                    else
                    {
                        this.geometry.LayoutBounds = new BoundsRect(r.X, r.Y, r.Width, r.Height, false, new PathPoint[0]);
                    }

                    break;

                case "Location":

                    this.ReflowEnabled = false;

                    Point p = shape.Location;

                    if (this.isInDocument)
                    {
                        if (this.Geometry.TrySetLocation(new PathPoint(p.X, p.Y, false), true, ShapeFrame.UpdateFlags.Resize, false))
                        {
                            this.canvas.ForceRedraw(true, true, true, true);
                        }
                    }
                    else
                    {
                        // Only the position changes here; the current width and height are carried
                        // into the new bounds.
                        this.geometry.LayoutBounds = new BoundsRect(p.X, p.Y, this.Geometry.LayoutBounds.Width, this.Geometry.LayoutBounds.Height, false, new PathPoint[0]);
                    }

                    break;
            }
        }

        /// <summary>
        /// Fits the shape only when it is attached and its frame is Visible; otherwise it does
        /// nothing, and unlike TryFitToCanvas it never sets the pending flag.
        /// </summary>
        public void FitToCanvas()
        {
            if (this.isInDocument)
            {
                if (this.Geometry.Visible)
                {
                    // The selection is cleared before the fit, and the canvas is redrawn only when
                    // TryFitToCanvas reports success.
                    this.canvas.Editor.ResetSelectedShapes();
                    if (this.TryFitToCanvas())
                    {
                        this.canvas.ForceRedraw(false, true, true, true);
                    }
                }
            }
        }

        /// <summary>
        /// Gives a new shape an opaque fill, a black outline of width 20, and a frame and path set
        /// for the current shapetype, so shapetype must be set before this runs.
        /// </summary>
        private void init()
        {
            fill = new Fill(Color.FromArgb(255, 91, 155, 213), this);
            outline = new Outline(Color.Black, 20, this);
            geometry = new ShapeFrame(shapetype, this);
            paths = new ShapeGeometry2(shapetype, this);
            geometry.Content = new ContentHolder();
        }

        /// <summary>
        /// Returns true only when the shape is attached and Visible; a visible but detached shape
        /// just records fitToCanvasPending, and a shape that is not Visible changes nothing.
        /// </summary>
        internal bool TryFitToCanvas()
        {
            if (this.Geometry.Visible)
            {
                if (this.isInDocument)
                {
                    // fit to canvas immediately
                    this.Geometry.TrySetBounds(this.Geometry.BaseBounds, true, ShapeFrame.UpdateFlags.FitToCanvas, false);
                    return true;
                }
                else
                {
                    this.fitToCanvasPending = true;
                }
            }
            return false;
        }

        #region internal methods

        /// <summary>
        /// Connects the shape to a canvas; this is the only place where isInDocument becomes true.
        /// </summary>
        internal void Attach(TXDrawing zalsaRia, bool fitToCanvas)
        {
            // These two are set first because TryFitToCanvas and the frame updates below depend on
            // isInDocument and canvas.
            isInDocument = true;
            canvas = zalsaRia;

            /* Bind Shape to the drawing canvas */
            Geometry.AttachDrawing(canvas);
            Paths.CreatePaths();

            // With fitting, the frame is bound and then fitted to BaseBounds when Visible; without
            // it, the bounds stored while detached are applied through the Replace update.
            if (fitToCanvas)
            {
                this.Geometry.ApplyUpdates(ShapeFrame.UpdateFlags.Bind);
                /* fit to canvas if property is set */
                this.TryFitToCanvas();
            }
            else
            {
                this.Geometry.TrySetBounds(this.Geometry.LayoutBounds, true, ShapeFrame.UpdateFlags.Replace, false);
            }
        }

        /// <summary>
        /// The left side is read before the assignment, so the angle is always stored and true is
        /// returned only when it changed while attached; for example, setting 90 twice returns true
        /// and then false.
        /// </summary>
        internal bool ApplyAngle(int Col)
        {
            if (this.angle != (this.angle = Col) && isInDocument)
            {
                // The canvas click flag is saved before the rotate update and written back
                // afterwards, so the rotation cannot leave it changed.
                SavedCanFitFlag = canvas.checkWasAClick;
                this.Geometry.ApplyUpdates(ShapeFrame.UpdateFlags.Rotate);
                canvas.checkWasAClick = SavedCanFitFlag;
                Paths.RefreshShape();

                return true;
            }

            return false;
        }
        /// <summary>
        /// Stores the flag in the same way, then applies the AutoSize update and lets
        /// Geometry_FitToText adjust the canvas click state.
        /// </summary>
        internal bool ApplyAutoSize(bool autoSize)
        {
            if (this.autoSize != (this.autoSize = autoSize) && isInDocument)
            {
                this.Geometry.ApplyUpdates(ShapeFrame.UpdateFlags.AutoSize);
                this.Geometry_FitToText();
                return true;
            }

            return false;
        }

        internal bool ApplyFlip(Flip flip)
        {
            if (this.flip != (this.flip = flip) && isInDocument)
            {
                this.Geometry.ApplyUpdates(ShapeFrame.UpdateFlags.Flip);
                Paths.RefreshShape();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Movable and sizable only store the flag and report a change; the callers do the editor
        /// reset and the redraw.
        /// </summary>
        internal bool ApplyMovable(bool pMovable)
        {
            return this.movable != (this.movable = pMovable) && isInDocument;
        }

        internal bool ApplySizable(bool pSizable)
        {
            return this.sizable != (this.sizable = pSizable) && isInDocument;
        }

        /// <summary>
        /// Adjusts canvas.checkWasAClick after an auto-size change, so it needs an attached canvas;
        /// ApplyAutoSize calls it only when isInDocument is true.
        /// </summary>
        private void Geometry_FitToText()
        {
            if (this.autoSize)
            {
                // With auto-size on, the flag is cleared only for a click with exactly one point,
                // a frame that is not Visible and a canvas index of 0; every other case leaves it
                // alone.
                if (canvas.checkWasAClick && canvas.lstPoints.Count == 1 &&
                    !this.Geometry.Visible && canvas.index == 0)
                {
                    canvas.checkWasAClick = false;
                    return;
                }
            }
            else if (!canvas.checkWasAClick)
            {
                // With auto-size off, the click flag is forced back on.
                canvas.checkWasAClick = true;
            }
        }

        #endregion internal methods

        #region properties

        public int Angle
        {
            get
            {
                return angle;
            }
            // The setter works on a detached shape too: ApplyAngle stores the value and returns
            // false, so canvas is never touched.
            set
            {
                if (this.isInDocument)
                {
                    canvas.Editor.ResetSelectedShapes();
                }

                // Brings the value into 0–359 range; for example, 725 becomes 5, and -90 gives -90
                // % 360 = -90, which becomes 360 - 90 = 270.
                int __ang = (value >= 0 ? value % 360 : (360 - Math.Abs(value % 360)) % 360);

                if (this.ApplyAngle(__ang))
                {
                    canvas.ForceRedraw(true, true, true, true);
                }
            }
        }

        public bool AutoSize
        {
            get
            {
                return autoSize;
            }

            set
            {
                if (this.isInDocument)
                {
                    canvas.Editor.ResetSelectedShapes();
                }

                if (this.ApplyAutoSize(value))
                {
                    // Unlike the geometry setters, this redraw passes false first and the current
                    // selection state second.
                    canvas.ForceRedraw(false, this.isSelected, true, true);
                }
            }
        }

        public Rectangle Bounds
        {
            // Combines the rounded Location and Size, so the rectangle can be off from the frame's
            // exact bounds by up to half a unit on each edge.
            get
            {
                return new Rectangle(this.Location, this.Size);
            }

            set
            {
                // Reflow is switched off even on a detached shape, so bounds set before Attach are
                // also kept without reflow.
                this.ReflowEnabled = false;

                if (this.isInDocument)
                {
                    this.canvas.Editor.ResetSelectedShapes();
                    // Bounds arrive as whole numbers; the frame is updated and redrawn only if
                    // TrySetBounds accepts them.
                    if (this.Geometry.TrySetBounds(new BoundsRect(value.X, value.Y, value.Width, value.Height, false, new PathPoint[0]), true, ShapeFrame.UpdateFlags.Resize, false))
                    {
                        this.canvas.ForceRedraw(true, true, true, true);
                    }
                }
                else
                {
                    this.geometry.LayoutBounds = new BoundsRect(value.X, value.Y, value.Width, value.Height, false, new PathPoint[0]);
                }
            }
        }

        /// <summary>
        /// Reads the frame's Visible flag, which FitToCanvas and TryFitToCanvas use as permission
        /// to fit.
        /// </summary>
        public bool CanFitToCanvas
        {
            get
            {
                return this.geometry.Visible;
            }
        }

        public Flip Flip
        {
            get
            {
                return this.flip;
            }
            set
            {
                if (this.isInDocument)
                {
                    canvas.Editor.ResetSelectedShapes();
                }

                if (this.ApplyFlip(value))
                {
                    canvas.ForceRedraw(true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Read-only to the public; it changes only through IndexValue or by mirroring another
        /// shape.
        /// </summary>
        public int Index
        {
            get
            {
                return this.index;
            }
        }

        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
        }

        public Point Location
        {
            get
            {
                // Rounding is to even, so 2.5 becomes 2 and 3.5 becomes 4; the position is read
                // from the Twips coordinates, while Size reads Width and Height.
                int x = (int)Math.Round(this.Geometry.LayoutBounds.Location.TwipsX, MidpointRounding.ToEven);
                int y = (int)Math.Round(this.Geometry.LayoutBounds.Location.TwipsY, MidpointRounding.ToEven);

                return new Point(x, y);
            }
            set
            {
                this.ReflowEnabled = false;

                if (this.isInDocument)
                {
                    this.canvas.Editor.ResetSelectedShapes();

                    if (this.Geometry.TrySetLocation(new PathPoint(value.X, value.Y, false), true, ShapeFrame.UpdateFlags.Resize, false))
                    {
                        this.canvas.ForceRedraw(true, true, true, true);
                    }
                }
                else
                {
                    // When the shape is detached, the size is kept and only X and Y are replaced
                    // in LayoutBounds.
                    this.geometry.LayoutBounds = new BoundsRect(value.X, value.Y, this.Geometry.LayoutBounds.Width, this.Geometry.LayoutBounds.Height, false, new PathPoint[0]);
                }
            }
        }

        [DefaultValue(true)]
        public bool Movable
        {
            get
            {
                return movable;
            }
            set
            {
                if (this.isInDocument)
                {
                    canvas.Editor.ResetSelectedShapes();
                }

                if (this.ApplyMovable(value))
                {
                    // A change resets the editor's object path before a redraw that passes false
                    // for the first two flags.
                    canvas.Editor.ObjectResetPath();
                    canvas.ForceRedraw(false, false, true, true);
                }
            }
        }

        public Fill ShapeFill
        {
            get
            {
                return this.fill;
            }
        }

        public Outline ShapeOutline
        {
            get
            {
                return this.outline;
            }
        }

        [DefaultValue(true)]
        public bool Sizable
        {
            get
            {
                return this.sizable;
            }
            set
            {
                if (this.isInDocument)
                {
                    canvas.Editor.ResetSelectedShapes();
                }

                if (this.ApplySizable(value))
                {
                    // A change resets the editor's anchor, and the redraw passes the current
                    // selection state, as AutoSize does.
                    canvas.Editor.ObjectResetAnchor();
                    canvas.ForceRedraw(false, this.isSelected, true, true);
                }
            }
        }

        public Size Size
        {
            get
            {
                // Width and height use the same round-to-even rule as Location, so a width of 10.5
                // reports 10.
                int x = (int)Math.Round(this.Geometry.LayoutBounds.Width, MidpointRounding.ToEven);
                int y = (int)Math.Round(this.Geometry.LayoutBounds.Height, MidpointRounding.ToEven);

                return new Size(x, y);
            }

            set
            {
                this.ReflowEnabled = false;

                if (this.isInDocument)
                {
                    this.canvas.Editor.ResetSelectedShapes();
                    // The canvas is redrawn only when the frame accepts the new size.
                    if (this.Geometry.TrySetSize(new InternalSize(value.Width, value.Height, false), ShapeFrame.UpdateFlags.Resize))
                    {
                        this.canvas.ForceRedraw(true, true, true, true);
                    }
                }
                else
                {
                    this.geometry.LayoutBounds = new BoundsRect(this.Geometry.LayoutBounds.X, this.Geometry.LayoutBounds.Y, value.Width, value.Height, false, new PathPoint[0]);
                }
            }
        }

        public ShapeType Type
        {
            get
            {
                return this.shapetype;
            }
            set
            {
                if (this.isInDocument)
                {
                    canvas.Editor.ResetSelectedShapes();
                }

                // A shape whose primary path object was never created is rebuilt even when the
                // type is unchanged, so setting Type to its current value can create the objects.
                bool bDifferent = this.shapetype != value || this.Paths.PrimaryShapeObject == null;

                if (bDifferent)
                {
                    // Caches are cleared before the type changes, and the path size is then reset
                    // for the new type.
                    this.Geometry.ClearCaches();
                    this.shapetype = value;
                    this.paths.ResetPathSize(this.shapetype);

                    // A detached shape only records the type here; its paths are built later, when
                    // Attach calls CreatePaths.
                    if (this.isInDocument)
                    {
                        // For an attached shape, the shape objects are created on the canvas
                        // first, because the next line uses PrimaryShapeObject.
                        this.Paths.CreateShapeObjects(canvas);

                        if (bDifferent)
                        {
                            this.Paths.PrimaryShapeObject.CreatePaths();
                            this.Geometry.ApplyUpdates(ShapeFrame.UpdateFlags.ChangeType);
                            this.Paths.RefreshShape();
                            this.canvas.ForceRedraw(true, true, true, true);
                        }
                    }
                }
            }
        }

        #endregion properties

        #region internal properties

        /// <summary>
        /// Applies the same 0–359 normalisation as Angle, but with no editor reset, frame update or
        /// redraw.
        /// </summary>
        internal int AngleValue
        {
            get
            {
                return this.angle;
            }
            set
            {
                this.angle = (value >= 0 ? value % 360 : (360 - Math.Abs(value % 360)) % 360);
            }
        }

        /// <summary>
        /// These internal accessors write fields directly and skip the Apply steps, the change
        /// checks and any redraw.
        /// </summary>
        internal bool AutoSizeFlag
        {
            get
            {
                return this.autoSize;
            }
            set
            {
                this.autoSize = value;
            }
        }

        internal Flip FlipValue
        {
            get
            {
                return this.flip;
            }
            set
            {
                this.flip = value;
            }
        }

        internal int IndexValue
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }

        internal bool SelectedFlag
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                this.isSelected = value;
            }
        }

        internal bool FitToCanvasPending
        {
            get
            {
                return this.fitToCanvasPending;
            }
            set
            {
                this.fitToCanvasPending = value;
            }
        }

        internal bool StateFlag
        {
            get { return this.stateFlag; }
            set { this.stateFlag = value; }
        }

        /// <summary>
        /// Null until Attach supplies the canvas.
        /// </summary>
        internal TXDrawing OwnerDrawing
        {
            get { return canvas; }
        }

        internal ShapeFrame Geometry
        {
            get { return geometry; }
        }

        internal ShapeGeometry2 Paths
        {
            get { return paths; }
        }

        /// <summary>
        /// Replacing the Fill or Outline here does not redraw, and the new object keeps whichever
        /// shape it was created with.
        /// </summary>
        internal Shape.Fill FillData
        {
            get { return fill; }
            set { fill = value; }
        }

        internal Shape.Outline OutlineData
        {
            get { return outline; }
            set { outline = value; }
        }

        /// <summary>
        /// Only this property reads the field; the geometry setters and mirrored changes set it to
        /// false, and this class never sets it back to true.
        /// </summary>
        internal bool ReflowEnabled
        {
            get { return reflowEnabled; }
            set { reflowEnabled = value; }
        }
        #endregion internal properties

        #region Inner Classes

        /// <summary>
        /// Holds the fill colour; changes made through Color redraw the owning shape's canvas when
        /// the shape has one.
        /// </summary>
        public class Fill
        {
            private Color color;
            private Shape shape;

            /// <summary>
            /// Starts as PointRole.Start and is reached only through RawStyle.
            /// </summary>
            private PointRole style = PointRole.Start;

            #region constructors

            internal Fill(Color fillColor, Shape shape)
            {
                this.color = fillColor;
                this.shape = shape;
            }

            #endregion constructors

            #region properties

            public Color Color
            {
                get
                {
                    return this.color;
                }
                set
                {
                    // The check is on canvas rather than isInDocument; a fill with no canvas only
                    // stores the colour.
                    if (shape.canvas != null)
                    {
                        shape.canvas.Editor.ResetSelectedShapes();
                    }

                    if (this.ObjectSetCol(value))
                    {
                        shape.canvas.ForceRedraw(false, true, true, true);
                    }
                }
            }

            #endregion properties

            #region internal properties

            /// <summary>
            /// Copies the four channels one by one, so alpha is kept alongside red, green and blue.
            /// </summary>
            internal InternalColor ToInternalColor()
            {
                return new InternalColor()
                {
                    Alpha = color.A,
                    Red = color.R,
                    Green = color.G,
                    Blue = color.B
                };
            }

            internal Color RawColor
            {
                get
                {
                    return color;
                }
                set
                {
                    color = value;
                }
            }

            internal PointRole RawStyle
            {
                get { return this.style; }
                set { this.style = value; }
            }

            #endregion internal properties

            /// <summary>
            /// Always stores the colour; it returns true only when System.Drawing equality says the
            /// colour changed and a canvas exists, and that equality also compares names, so
            /// Color.Red and Color.FromArgb(255, 0, 0) count as different.
            /// </summary>
            private bool ObjectSetCol(Color Col)
            {
                if (this.color != (this.color = Col) && shape.canvas != null)
                {
                    return true;
                }

                return false;
            }

            #region internal methods
            public event PropertyChangedEventHandler PropertyChanged;

            internal virtual void OnPropertyChanged(String info)
            {
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(info));
                }
            }

            /// <summary>
            /// Writes the fill paint as SVG attributes, with no leading space, so it can come first
            /// in an attribute list.
            /// </summary>
            internal string ToSvgFragment(CultureInfo svgCulture)
            {
                StringBuilder sbFill = new StringBuilder("fill=\"rgb(");
                // The channels are written as plain integers, for example fill="rgb(10,20,30)".
                sbFill.Append(this.color.R.ToString() +
                    "," +
                    this.color.G.ToString() +
                    "," +
                    this.color.B.ToString() +
                    ")\"");
                // Opacity is written only for partly transparent colours; alpha 128 gives 128 /
                // 255 as a float, formatted with svgCulture, so the decimal separator follows that
                // culture.
                if (this.color.A < 255)
                {
                    string s = " fill-opacity=\"";
                    sbFill.Append(s + ((float)this.color.A / (float)255).ToString(svgCulture) + "\"");
                }
                return sbFill.ToString();
            }

            #endregion internal methods
        }

        /// <summary>
        /// Holds the outline colour and width; width changes also update the frame, because
        /// ObjSetPLineWidth applies an OutlineWidth update before the redraw.
        /// </summary>
        public class Outline : INotifyPropertyChanged
        {
            private Color color;
            private int width;
            private Shape shape;

            #region constructors

            internal Outline(Color outlineColor, int width, Shape shape)
            {
                this.color = outlineColor;
                this.width = width;
                this.shape = shape;
            }

            #endregion constructors

            #region properties

            public Color Color
            {
                get
                {
                    return this.color;
                }
                set
                {
                    if (shape.canvas != null)
                    {
                        shape.canvas.Editor.ResetSelectedShapes();
                    }

                    // A colour change redraws with false as the first flag, while a width change
                    // passes true.
                    if (this.ObjectSetCol(value))
                    {
                        shape.canvas.ForceRedraw(false, true, true, true);
                    }
                }
            }

            public int Width
            {
                get
                {
                    return this.width;
                }
                set
                {
                    if (shape.canvas != null)
                    {
                        shape.canvas.Editor.ResetSelectedShapes();
                    }

                    if (this.ObjSetPLineWidth(value))
                    {
                        shape.canvas.ForceRedraw(true, true, true, true);
                    }
                }
            }

            #endregion properties

            #region internal properties

            internal Color RawColor
            {
                get
                {
                    return this.color;
                }
                set
                {
                    this.color = value;
                }
            }

            internal int RawWidth
            {
                get
                {
                    return this.width;
                }
                set
                {
                    this.width = value;
                }
            }

            #endregion internal properties

            #region private methods

            /// <summary>
            /// Works like Fill's check: it always stores the colour and returns true only when the
            /// colour changed and a canvas exists.
            /// </summary>
            private bool ObjectSetCol(Color Col)
            {
                if (this.color != (this.color = Col) && shape.canvas != null)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// The frame's OutlineWidth update runs only when the width really changed and a canvas
            /// exists; otherwise the width is just stored.
            /// </summary>
            private bool ObjSetPLineWidth(int pLineWidth)
            {
                if (this.width != (this.width = pLineWidth) && shape.canvas != null)
                {
                    shape.geometry.ApplyUpdates(ShapeFrame.UpdateFlags.OutlineWidth);
                    return true;
                }

                return false;
            }

            #endregion private methods

            #region internal methods
            public event PropertyChangedEventHandler PropertyChanged;

            internal virtual void OnPropertyChanged(String info)
            {
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(info));
                }
            }

            /// <summary>
            /// Writes stroke colour, optional opacity and scaled width as SVG attributes; the
            /// leading space lets it follow the fill fragment directly.
            /// </summary>
            internal string ToSvgStroke(CultureInfo svgCulture, float factor)
            {
                StringBuilder sbOutline = new StringBuilder(" stroke=\"rgb(");
                sbOutline.Append(this.color.R.ToString() +
                    "," +
                    this.color.G.ToString() +
                    "," +
                    this.color.B.ToString() +
                    ")\"");
                if (this.color.A < 255)
                {
                    string s = " stroke-opacity=\"";
                    sbOutline.Append(s + ((float)this.color.A / (float)255).ToString(svgCulture) + "\"");
                }

                // The width is scaled by factor before formatting, so a width of 20 with factor
                // 0.5 is written as stroke-width="10".
                sbOutline.Append(String.Format(" stroke-width=\"{0}\"", (this.width * factor).ToString(svgCulture)));

                return sbOutline.ToString();

            }

            /// <summary>
            /// Packs the outline colour in the same way as the fill, channel by channel and
            /// including alpha.
            /// </summary>
            internal InternalColor ToInternalColor()
            {
                return new InternalColor()
                {
                    Alpha = color.A,
                    Red = color.R,
                    Green = color.G,
                    Blue = color.B
                };
            }

            #endregion internal methods
        }

        #endregion Inner Classes
    }
}
