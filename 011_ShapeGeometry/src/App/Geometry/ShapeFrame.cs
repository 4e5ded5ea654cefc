using System;
using System.Collections.Generic;

using NorvoZo.Drawing;

namespace App.Geometry
{
    internal class ShapeFrame
    {
        internal void ClearCaches()
        {
            Content.LayoutCache.Clear();
            Content.Clear();
        }


        internal ContentHolder Content
        {
            get { return content; }
            set { content = value; }
        }

        internal Dictionary<string, string> Attributes
        {
            get { return attributes; }
            set { attributes = value; }
        }

		internal bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        internal BoundsRect BaseBounds
        {
            get { return baseBounds; }
        }

        internal BoundsRect LayoutBounds
        {
            get { return layoutBounds; }
            set { layoutBounds = value; }
        }

        internal PathPoint LeftPoint
        {
            get { return leftPoint; }
        }

        internal PathPoint TopPoint
        {
            get { return topPoint; }
        }

        internal InternalSize WidthSize
        {
            get { return widthSize; }
        }

        internal InternalSize HeightSize
        {
            get { return heightSize; }
        }

        internal PathPoint LastLocation
        {
            get { return lastLocation; }
            set { lastLocation = value; }
        }

        internal InternalSize LastSize
        {
            get { return lastSize; }
            set { lastSize = value; }
        }

        internal BoundsRect FitBounds
        {
            get
            {
                return fitBounds;
            }
        }

        internal BoundsRect RealBounds
        {
            get
            {
                return realBounds;
            }
        }


        internal PathPoint[] BoundsPoints
        {
            get
            {
                return boundsPoints;
            }
        }

        internal PathPoint AnchorPoint
        {
            get { return anchorPoint; }
            set { anchorPoint = value; }
        }

        internal PathPoint CenterPoint
        {
            get
            {
                // Computed lazily from the current layout bounds on first read. After that it
                // changes only through the Center or Position update flags.
                if (centerPoint == null)
                    centerPoint = GetCenter(layoutBounds);

                return centerPoint;
            }
        }

        internal ResizeHandle ActiveHandle
        {
            get { return activeHandle; }
            set { activeHandle = value; }
        }

        internal BoundsRect[] InnerCorners
        {
            get { return innerCorners; }
        }

        internal BoundsRect[] InnerEdgeHandles
        {
            get { return innerEdgeHandles; }
        }

        internal BoundsRect[] ClientCorners
        {
            get { return clientCorners; }
        }

        internal BoundsRect[] ClientEdgeHandles
        {
            get { return clientEdgeHandles; }
        }

        /// <summary>
        /// note: optional max. iterations recursive request to innerbounds
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="bounds"></param>
        /// <param name="maxiterations"></param>
        /// <returns></returns>
        internal BoundsRect ComputeFittedBounds(BoundsRect rect, BoundsRect bounds, int maxiterations)
        {
            BoundsRect realBounds;

            var gRect = GetRotatedBounds(rect.X, rect.Y, rect.Width, rect.Height);

            PathPoint[] points;

            // The center is first taken in absolute coordinates for the rotation, then made
            // relative to the rotated rectangle's origin, because the inset query expects an
            // offset from that origin.
            var center = new PathPoint(gRect.X + (gRect.Width / 2), gRect.Y + (gRect.Height / 2), false);
            var maxBounds = SVGHelper.GetRealBounds(gRect, center, TargetShape.Angle, out points);

            center = new PathPoint(center.TwipsX - gRect.X, center.TwipsY - gRect.Y, false);
            var sizeTwips = GetInsets(gRect.Size, center);

            var innerbounds = GetTextBounds(gRect, sizeTwips);

            // The smallest left/top and largest right/bottom of the rotated shape and its text
            // area give their common enclosing rectangle, which is then compared with the target
            // bounds.
            var minlocation = new PathPoint(Math.Min(maxBounds.Left, innerbounds.Left), Math.Min(maxBounds.Top, innerbounds.Top), false);
            var maxlocation = new PathPoint(Math.Max(maxBounds.Right, innerbounds.Right), Math.Max(maxBounds.Bottom, innerbounds.Bottom), false);

            var width = maxlocation.TwipsX - minlocation.TwipsX;
            var height = maxlocation.TwipsY - minlocation.TwipsY;

            realBounds = new BoundsRect(minlocation.TwipsX, minlocation.TwipsY, width, height, false);

            // The comparison has three outcomes, with a tolerance argument of 3. When it returns
            // null, no refinement is attempted and the rotated rectangle is returned as is.
            Nullable<bool> equal = realBounds.IsSameBounds(bounds, 3);

            if (equal.HasValue)

                if (equal.Value == false)
                {
                    // maxiterations caps the recursion depth. ComputeBaseBounds passes 100, so at
                    // most 100 further passes run before the last rotated rectangle is returned
                    // even if it never matches.
                    if (maxiterations > 0)
                    {
                        // Each side of the input rectangle moves against its own overshoot. With
                        // rect left 100, computed left 90 and target left 100, diffx is -10, so
                        // the next pass starts at left 110 and is 10 narrower on that side.
                        var diffx = realBounds.Left - bounds.Left;
                        var diffy = realBounds.Top - bounds.Top;
                        var diffxx = realBounds.Right - bounds.Right;
                        var diffyy = realBounds.Bottom - bounds.Bottom;

                        var rect2 = new BoundsRect(rect.X - diffx, rect.Y -
                            diffy, rect.Width + diffx - diffxx, rect.Height + diffy - diffyy, false);

                        return ComputeFittedBounds(rect2, bounds, maxiterations - 1);
                    }
                }
            // The result is always the rotated rectangle of the last pass, never the combined
            // realBounds used for the comparison.
            return gRect;
        }

        /// <summary>
        /// calculates the bounds at shape angle 0 from the original bounds
        /// </summary>
        internal BoundsRect GetRotatedBounds(double left, double top,
            double width, double height)
        {
            // Angles that are multiples of 45 and odd (such as 45, 135, 225, 315) take the
            // separate path in GetBoundsForAngle instead of the general construction below.
            if (((TargetShape.Angle % 45) == 0) && (TargetShape.Angle % 2 != 0) )
                return GetBoundsForAngle(TargetShape.Angle);

            // Width and height swap roles when the angle modulo 360 lies in [90, 180) or in [270,
            // 360].
            bool rotate = (((TargetShape.Angle % 360) >= 90) &&
                ((TargetShape.Angle % 360) < 180)) || ((TargetShape.Angle % 360 >= 270)

                && (TargetShape.Angle % 360 <= 360));

            double lw = rotate ? height : width;
            double lh = rotate ? width : height;

            double angleMod180 = (TargetShape.Angle % 180);

            // This equals height times the absolute cotangent of the angle. With height 100 at 45
            // degrees it is 100, and at 30 degrees it is about 173.
            double heightCotangent = Math.Sqrt(Math.Pow(height / Math.Sin((angleMod180 * Math.PI) / 180), 2) - Math.Pow(height, 2));

            // Below 45 or above 135 degrees (modulo 180) the limit comes from the side that fits
            // first. Between 45 and 135 degrees the comparisons reverse, and cosine or the angle
            // less 90 is used instead.
            if ((angleMod180 < 45) || ((angleMod180 > 135) && (angleMod180 < 180)))
            {
                if (heightCotangent < width)
                {
                    if (!rotate)
                        lw = heightCotangent;
                    else
                        lh = heightCotangent;
                }
                else
                {
                    double widthCotangent = Math.Sqrt(Math.Pow(width / Math.Sin((angleMod180 * Math.PI) / 180), 2) - Math.Pow(width, 2));

                    if (widthCotangent < height)
                    {
                        if (!rotate)
                            lh = widthCotangent;
                        else
                            lw = widthCotangent;
                    }
                }
            }
            else
            {
                if (heightCotangent > width)
                {
                    if (rotate)
                        lw = Math.Sqrt(Math.Pow(width / Math.Sin((((angleMod180 - 90) * Math.PI) / 180)), 2) - Math.Pow(width, 2));
                    else
                        lh = Math.Sqrt(Math.Pow(width / Math.Cos((angleMod180 * Math.PI) / 180), 2) - Math.Pow(width, 2));
                }
                else
                {
                    double widthCotangent = Math.Sqrt(Math.Pow(width / Math.Sin((angleMod180 * Math.PI) / 180), 2) - Math.Pow(width, 2));

                    if (widthCotangent > height)
                    {
                        if (rotate)
                            lh = Math.Sqrt(Math.Pow(height / Math.Sin((((angleMod180 - 90) * Math.PI) / 180)), 2) - Math.Pow(height, 2));
                        else
                            lw = Math.Sqrt(Math.Pow(height / Math.Cos((angleMod180 * Math.PI) / 180), 2) - Math.Pow(height, 2));
                    }
                }
            }

            var wprimehalf = lw / 2;
            var hprimehalf = lh / 2;

            // From here the rectangle is built from half sizes at the angle reduced modulo 90. A
            // full turn therefore repeats the same geometry every 90 degrees, apart from the swap
            // decided above.
            var den = TargetShape.Angle % 90;
            var den_rad = den * (Math.PI / 180);
            var ssecang = hprimehalf / Math.Cos(den_rad);
            var Sw2= Math.Sqrt(Math.Pow(ssecang, 2) - Math.Pow(hprimehalf, 2));

            double Sw = Sw2 + wprimehalf;
            double widthLeft = lw - Sw;
            // This simplifies to (90 - 2*den) degrees. With den 30, psi is 30 degrees, and with
            // den 45 it becomes 0, which makes the division below unusable. The 45 degree
            // multiples are handled earlier for that reason.
            double psi = (90 - (180 - (90 - den) * 2)) * Math.PI / 180;
            double Sh_2 = widthLeft / Math.Sin(psi);

            var componentHalfHeight = ssecang - (Math.Sin(den_rad) * Sh_2);

            double componenth = (componentHalfHeight * 2);
            double componentw = (Math.Cos(den_rad) * Sh_2) * 2;

            // The result keeps the center of the input rectangle. Only width and height change,
            // and the left/top are moved by half of the new size.
            double sl = left + (width / 2) - (componentw / 2);
            double st = top + (height / 2) - (componenth / 2);

            return new BoundsRect(sl, st, componentw, componenth, false);
        }

        #region private InternalSize ComputeInnerSize(double massL, double massS, double angle)
        /// <summary>
        /// Computes the largest width/height inside a massL by massS area for a rotation of angle
        /// degrees. componentS is the angle of the area's diagonal.
        /// </summary>
        private InternalSize ComputeInnerSize(
            double massL,
            double massS,
            double angle)
        {
            double componentS = Math.Atan(massS / massL) * 180 / Math.PI;
            double componentZ = 90 - (angle + componentS);
            double componentL = massS / Math.Cos(((componentZ) * Math.PI) / 180);
            double componentT = Math.Cos(((angle - componentS)) * Math.PI / 180) * componentL;
            double componentH = (Math.Sin((componentS) * Math.PI / 180) * componentL);
            double componentW = (Math.Cos((componentS) * Math.PI / 180) * componentL);

            // When the projected length exceeds the long side, both components are scaled by the
            // same factor. The aspect ratio stays the same and the result is pulled back inside
            // massL.
            if (componentT > massL)
            {
                double combF = massL / componentT;
                componentH = (componentH * combF);
                componentW = (componentW * combF);
            }
            return new InternalSize(componentW, componentH, false);
        }

        #endregion

        #region internal bool IsSizeChanged(InternalSize oldSize, InternalSize newSize)
        internal bool IsSizeChanged(InternalSize oldSize, InternalSize newSize)
        {
            if (!oldSize.IsSameSize(newSize)) return true;

            return false;
        }
        #endregion

        #region private BoundsRect GetBoundsForAngle(double angle)
        private BoundsRect GetBoundsForAngle(double angle)
        {
            // The shorter side of the drawing becomes massS and the longer one massL, regardless
            // of orientation.
            double xmm1 = Math.Min(drawing.clientBounds.Width, drawing.clientBounds.Height);
            double ymm1 = Math.Max(drawing.clientBounds.Width, drawing.clientBounds.Height);

            double xmm = angle;

            // Folds the angle into 0..90 as a mirror image per quadrant: 120 becomes 60, 200
            // becomes 20, and 300 becomes 60.
            xmm = xmm >= 270 ? (90 - (xmm - 270)) : (xmm >= 180 ? (xmm - 180)
                : (xmm >= 90 ? (90 - (xmm - 90)) : (xmm)));

            InternalSize s = ComputeInnerSize(ymm1, xmm1, xmm);

            // The inner rectangle is centered on the drawing rectangle. Its size components are
            // used in the order they are stored in InternalSize.
            double left = drawing.clientBounds.X + (drawing.clientBounds.Width / 2) - s.TwipsWidth / 2;
            double top = drawing.clientBounds.Y + (drawing.clientBounds.Height / 2) - s.TwipsHeight / 2;

            return new BoundsRect(left, top, s.TwipsWidth, s.TwipsHeight, false);
        }
        #endregion

        #region internal bool TrySetBounds(BoundsRect bounds, bool value, UpdateFlags flags, bool undoable)
        /// <summary>
        /// The bounds are always applied and the dependent parts refreshed. Undo entries and the
        /// Last* values change only when value is true, the frame is attached, and location or size
        /// actually differs.
        /// </summary>
        internal bool TrySetBounds(BoundsRect bounds, bool value, UpdateFlags flags, bool undoable)
        {
            this.SetBounds(new BoundsRect(bounds.X,
                bounds.Y,
                bounds.Width,
                bounds.Height,
                false), flags);

            if ((value) && (isAttached))
            {
                bool locationChanged = IsPointChanged(LastLocation, bounds.Location) == true;
                bool sizeChanged = IsSizeChanged(LastSize, bounds.Size) == true;

                // A non-short-circuit OR is used, but both flags are already computed, so the
                // result is the same either way.
                if (locationChanged | sizeChanged)
                {
                    if (undoable)
                    {
                        if (locationChanged)
                            TargetShape.OnPropertyChanged("Location");
                        if (sizeChanged)
                            TargetShape.OnPropertyChanged("Size");

                        // "Bounds" is recorded after the specific "Location"/"Size" entries, and
                        // only for undoable changes.
                        TargetShape.OnPropertyChanged("Bounds");
                    }
                    // Storing the new location and size makes the next call compare against this
                    // change. Without this, every later call would report a change again.
                    LastLocation = bounds.Location;
                    LastSize = bounds.Size;

                    TargetShape.Paths.RefreshShape();

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Width and height are kept from the current layout bounds, so only the position moves.
        /// </summary>
        internal bool TrySetLocation(PathPoint location, bool value, UpdateFlags flags, bool undoable)
        {
            this.SetBounds(new BoundsRect(location.TwipsX, location.TwipsY, layoutBounds.Width, layoutBounds.Height, false), flags);
            if (isAttached)
            {
                bool proceed;
                // The undo entries are recorded whenever the point differs. LastLocation is only
                // updated when value is true, so with value false repeated calls keep reporting
                // the same change.
                if (proceed = IsPointChanged(LastLocation, location) == true)
                {
                    if ((proceed) && (undoable))
                    {
                        TargetShape.OnPropertyChanged("Location");
                        TargetShape.OnPropertyChanged("Bounds");
                    }
                    if (value)
                    {
                        LastLocation = location;

                        TargetShape.Paths.RefreshShape();
                    }
                    return true;
                }

            }

            return false;
        }

        #region private bool IsPointChanged(PathPoint oldPoint, PathPoint newPoint)
        private bool IsPointChanged(PathPoint oldPoint, PathPoint newPoint)
        {
            if (!oldPoint.IsSamePosition(newPoint)) return true;

            return false;
        }
        #endregion

        /// <summary>
        /// No undo entry is recorded for a size change made through this method. Only LastSize is
        /// tracked.
        /// </summary>
        internal bool TrySetSize(InternalSize value, UpdateFlags flags)
        {
            this.SetBounds(new BoundsRect(layoutBounds.X,
                layoutBounds.Y,
                value.TwipsWidth,
                value.TwipsHeight,
                false), flags);

            if ((isAttached) && (IsSizeChanged(LastSize, value)))
            {
                LastSize = value;

                TargetShape.Paths.RefreshShape();

                return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Requires UpdateHandles to have run, because the hit area arrays are created there.
        /// Corners are tested before edges, so where the enlarged areas overlap, the corner wins.
        /// The order of the tests matches the ResizeHandle indices 0 to 7.
        /// </summary>
        internal ResizeHandle GetHandleAt(PathPoint point)
        {
            if (cornerHitAreas[0].Contains(point))
                return ResizeHandle.TopLeft;
            if (cornerHitAreas[1].Contains(point))
                return ResizeHandle.TopRight;
            if (cornerHitAreas[2].Contains(point))
                return ResizeHandle.BottomLeft;
            if (cornerHitAreas[3].Contains(point))
                return ResizeHandle.BottomRight;
            if (edgeHitAreas[0].Contains(point))
                return ResizeHandle.TopCenter;
            if (edgeHitAreas[1].Contains(point))
                return ResizeHandle.BottomCenter;
            if (edgeHitAreas[2].Contains(point))
                return ResizeHandle.LeftCenter;
            if (edgeHitAreas[3].Contains(point))
                return ResizeHandle.RightCenter;

            return ResizeHandle.None;
        }

        #region AnchorPoint-Operations
        /// <summary>
        /// layoutBounds is always replaced. Dependent values are recomputed only when
        /// TargetShape.aug is set, because the inset and offset queries go through it.
        /// </summary>
        internal void SetBounds(BoundsRect bounds, ShapeFrame.UpdateFlags flags)
        {
            layoutBounds = bounds;

            if (TargetShape.OwnerDrawing != null)
                this.ApplyUpdates(flags);
        }

        /// <summary>
        /// recalculates the parts selected by the given flags
        /// </summary>
        internal void ApplyUpdates(ShapeFrame.UpdateFlags reason)
        {
            // create the center point
            if ((reason & UpdateFlags.Center) == UpdateFlags.Center)
                centerPoint = GetCenter(layoutBounds);

            // The order of the steps matters. Insets (TextOffset) must come before textBounds
            // (Bounds), and the rotated bounds read centerPoint and textBounds. Visibility reads
            // fitBounds from the rotation step, and AutoSize reads the visibility result. Passing
            // a later flag without its prerequisites uses stale values.
            if ((reason & UpdateFlags.Handles) == UpdateFlags.Handles)
                UpdateHandles();

            if ((reason & UpdateFlags.TextOffset) == UpdateFlags.TextOffset)
                insets = GetInsets(LayoutBounds.Size, new PathPoint(TargetShape.Geometry.CenterPoint.TwipsX - layoutBounds.X,
                    TargetShape.Geometry.CenterPoint.TwipsY - layoutBounds.Y, false));

            if ((reason & UpdateFlags.Bounds) == UpdateFlags.Bounds)
                textBounds = GetTextBounds(TargetShape.Geometry.LayoutBounds, insets);

            if ((reason & UpdateFlags.Frame) == UpdateFlags.Frame)
                baseBounds = ComputeBaseBounds();

            // centerpoint
            if ((reason & UpdateFlags.Position) == UpdateFlags.Position)
                centerPoint = GetCenter(layoutBounds);

            // realbounds
            if ((reason & UpdateFlags.Rotation) == UpdateFlags.Rotation)
                UpdateRotatedBounds();

            if ((reason & UpdateFlags.Visibility) == UpdateFlags.Visibility)
                UpdateVisibility();

            if ((reason & UpdateFlags.AutoSize) == UpdateFlags.AutoSize)
                UpdateDrawingAutoSize();
        }

        /// <summary>
        /// The values are single bits, so they can be combined with | and tested with &amp;.
        /// </summary>
        internal enum UpdateFlags
        {
            Center = 0x0001,
            Handles = 0x0002,
            TextOffset = 0x0004,
            Bounds = 0x0008,
            Frame = 0x0010,
            Position = 0x0020,
            Rotation = 0x0040,
            Visibility = 0x0080,
            AutoSize = 0x0100,
            // composite reasons used by Shape
            Resize = Center | Handles | TextOffset | Bounds | Frame | Position | Rotation | Visibility | AutoSize,
            Replace = Resize,
            FitToCanvas = Resize,
            Bind = Resize,
            Rotate = Center | Handles | Rotation | Visibility,
            Flip = Rotation,
            ChangeType = TextOffset | Bounds | Frame | Rotation | Visibility,
            OutlineWidth = Rotation | Visibility
        }

        /// <summary>
        /// supporting mouse dragdrop points
        /// </summary>
        internal enum ResizeHandle
        {
            /// <summary>
            /// The values 0 to 3 are the indices into the corner arrays, and 4 to 7 are the edge
            /// array indices plus 4.
            /// </summary>
            TopLeft = 0,
            TopRight = 1,
            BottomLeft = 2,
            BottomRight = 3,
            TopCenter = 4,
            BottomCenter = 5,
            LeftCenter = 6,
            RightCenter = 7,
            Extra = 8,
            None = 9

        }

        #region private PathPoint GetCenter(BoundsRect center)
        /// <summary>
        /// creates the center point from an existing rectangle
        /// </summary>
        private PathPoint GetCenter(BoundsRect center)
        {
            // create the center point
            return new PathPoint(center.X + center.Width / 2,
                center.Y + center.Height / 2, false);
        }
        #endregion
        #region private void UpdateHandles()
        /// <summary>
        /// creates the drag handles and their hit areas
        /// </summary>
        private void UpdateHandles()
        {

            // corners

            int ofy1, ofx2, ofx3, ofx4, ofy4, ofy4comp;

            // In auto size mode the corner handles sit inside the frame: the top/left ones start
            // at the corner, and the right/bottom ones are moved back by a full HandleSize.
            // Otherwise each handle is centered on its corner or edge point.
            if (TargetShape.AutoSize)
            {
                ofx4 = ofy4 = 0;

                ofx3 = ofy4comp = HandleSize;
            }
            else
            {
                ofx4 = ofy4 = (HandleSize / 2);
                ofx3 = ofy4comp = (HandleSize / 2);
            }

            // Integer division: with HandleSize 120 the half offset is 60. An odd HandleSize loses
            // half a unit.
            ofy1 = ofx2 = HandleSize / 2;

            // Handle positions are scaled by drawing.pᜋ / 100. With 150, a left of 1000 becomes
            // 1500, and in auto size mode 1500 is also the handle's left edge.
            double ofdy1 = LayoutBounds.X * drawing.zoomFactor / 100 - ofx4;
            double ofdy2 = LayoutBounds.Y * drawing.zoomFactor / 100 - ofy4;
            double ofdy3 = (LayoutBounds.X + LayoutBounds.Width) * drawing.zoomFactor / 100 - ofx3;
            double ofdy4 = (LayoutBounds.Y + LayoutBounds.Height) * drawing.zoomFactor / 100 - ofy4comp;
            double ofdy5 = (LayoutBounds.X + (LayoutBounds.Width / 2)) * drawing.zoomFactor / 100 - ofx2;
            double ofdy6 = (LayoutBounds.Y + (LayoutBounds.Height / 2)) * drawing.zoomFactor / 100 - ofy1;

            // drag points
            var p1 = new BoundsRect(ofdy1, ofdy2, HandleSize, HandleSize, false);
            var p2 = new BoundsRect(ofdy3, ofdy2, HandleSize, HandleSize, false);
            var p3 = new BoundsRect(ofdy1, ofdy4, HandleSize, HandleSize, false);
            var p4 = new BoundsRect(ofdy3, ofdy4, HandleSize, HandleSize, false);
            var p5 = new BoundsRect(ofdy5, ofdy2, HandleSize, HandleSize, false);
            var p6 = new BoundsRect(ofdy5, ofdy4, HandleSize, HandleSize, false);
            var p7 = new BoundsRect(ofdy1, ofdy6, HandleSize, HandleSize, false);
            var p8 = new BoundsRect(ofdy3, ofdy6, HandleSize, HandleSize, false);

            // points[]
            innerCorners = new BoundsRect[] { p1, p2, p3, p4 };
            innerEdgeHandles = new BoundsRect[] { p5, p6, p7, p8 };

            // In auto size mode the hit areas grow by half a handle, and by a full handle toward
            // the outside on right/bottom. This makes the handles lying inside the frame easier to
            // grab.
            if (TargetShape.AutoSize)
            {
                int shiftoffset = (HandleSize / 2);

                cornerHitAreas = new BoundsRect[4];

                cornerHitAreas[0] = new BoundsRect(p1.X, p1.Y, p1.Width + (shiftoffset),
                    p1.Height + (shiftoffset), false);

                cornerHitAreas[1] = new BoundsRect(p2.X - (shiftoffset), p2.Y, p2.Width + (HandleSize),
                    p2.Height + (shiftoffset), false);

                cornerHitAreas[2] = new BoundsRect(p3.X, p3.Y - (shiftoffset), p3.Width + (shiftoffset),
                    p3.Height + (HandleSize), false);

                cornerHitAreas[3] = new BoundsRect(p4.X - (shiftoffset), p4.Y - (shiftoffset), p4.Width + (HandleSize),
                     p4.Height + (HandleSize), false);

                edgeHitAreas = new BoundsRect[4];

                edgeHitAreas[0] = new BoundsRect(p5.X - (shiftoffset), p5.Y, p5.Width + (HandleSize),
                    p5.Height + (shiftoffset), false);

                edgeHitAreas[1] = new BoundsRect(p6.X - (shiftoffset), p6.Y - (shiftoffset), p6.Width + (HandleSize),
                    p6.Height + (shiftoffset), false);

                edgeHitAreas[2] = new BoundsRect(p7.X, p7.Y - (shiftoffset), p7.Width + (shiftoffset),
                        p7.Height + (HandleSize), false);

                edgeHitAreas[3] = new BoundsRect(p8.X - (shiftoffset), p8.Y - (shiftoffset), p8.Width + (HandleSize),
                     p8.Height + (HandleSize), false);
            }
            else
            {
                // Without auto size the hit areas are the same array instances as the inner
                // handles, not copies.
                cornerHitAreas = innerCorners;
                edgeHitAreas = innerEdgeHandles;
            }


            // client area

            ofdy1 = LayoutBounds.X - ofx4;
            ofdy2 = LayoutBounds.Y - ofy4;
            ofdy3 = LayoutBounds.X + LayoutBounds.Width - ofx3;
            ofdy4 = LayoutBounds.Y + LayoutBounds.Height - ofy4comp;
            ofdy5 = LayoutBounds.X + (LayoutBounds.Width / 2) - ofx2;
            ofdy6 = LayoutBounds.Y + (LayoutBounds.Height / 2) - ofy1;

            // drag points
            p1 = new BoundsRect(ofdy1, ofdy2, HandleSize, HandleSize, false);
            p2 = new BoundsRect(ofdy3, ofdy2, HandleSize, HandleSize, false);
            p3 = new BoundsRect(ofdy1, ofdy4, HandleSize, HandleSize, false);
            p4 = new BoundsRect(ofdy3, ofdy4, HandleSize, HandleSize, false);
            p5 = new BoundsRect(ofdy5, ofdy2, HandleSize, HandleSize, false);
            p6 = new BoundsRect(ofdy5, ofdy4, HandleSize, HandleSize, false);
            p7 = new BoundsRect(ofdy1, ofdy6, HandleSize, HandleSize, false);
            p8 = new BoundsRect(ofdy3, ofdy6, HandleSize, HandleSize, false);

            // points[]
            clientCorners = new BoundsRect[] { p1, p2, p3, p4 };
            clientEdgeHandles = new BoundsRect[] { p5, p6, p7, p8 };
        }
        #endregion
        #region private double[] GetInsets(InternalSize size, PathPoint centerpoint)
		
        private double[] GetInsets(InternalSize size, PathPoint centerpoint)
        {
            return TargetShape.OwnerDrawing.GetInsets(TargetShape, size, centerpoint);
        }
        #endregion

        #region private BoundsRect GetTextBounds(BoundsRect bounds, double[] insets)
        private BoundsRect GetTextBounds(BoundsRect bounds, double[] insets)
        {
            // insets are in twips and converted before they are added. The width and height change
            // by the difference of opposite insets, for example insets[2] - insets[0].
            double left = SVGHelper.GetX(bounds.Location.EmuX, bounds.Size.EmuWidth) + MeasuringHelper.Twips2EMU(insets[0]);
            double top = SVGHelper.GetY(bounds.Location.EmuY, bounds.Size.EmuHeight) + MeasuringHelper.Twips2EMU(insets[1]);
            double width = SVGHelper.GetWidth(bounds.Size.EmuWidth) + MeasuringHelper.Twips2EMU(-insets[0] + insets[2]);
            double height = SVGHelper.GetHeight(bounds.Size.EmuHeight) + MeasuringHelper.Twips2EMU(-insets[1] + insets[3]);

            return new BoundsRect(left, top, width, height, true);
        }
        #endregion

        /// <summary>
        /// note: recursive calculation of innverbounds 
        /// </summary>
        #region private BoundsRect ComputeBaseBounds()
        private BoundsRect ComputeBaseBounds()
        {
            // Fits the drawing rectangle against itself, with at most 100 refinement passes.
            return ComputeFittedBounds(drawing.clientBounds,
                drawing.clientBounds, 100);
        }
        #endregion
        #region internal void UpdateRotatedBounds()
        internal void UpdateRotatedBounds()
        {
            // Shape bounds
            realBounds = SVGHelper.GetRealBounds(layoutBounds, centerPoint, TargetShape.Angle, out boundsPoints);

            // fitBounds is the union of the rotated shape and its text area.
            double left = realBounds.Left < textBounds.Left ? realBounds.Left : textBounds.Left;
            double top = realBounds.Top < textBounds.Top ? realBounds.Top : textBounds.Top;

            double right = realBounds.Right > textBounds.Right ? realBounds.Right : textBounds.Right;
            double bottom = realBounds.Bottom > textBounds.Bottom ? realBounds.Bottom : textBounds.Bottom;

            double width = right - left;
            double height = bottom - top;

            fitBounds = new BoundsRect(left, top, width, height, false);


            // calculate the maximum offsets

            maxOffsets = MeasuringHelper.GetMaxBoundsOffset(boundsPoints, TargetShape.OwnerDrawing.clientBounds, TargetShape.Angle);

            // widthSize and heightSize grow by the opposite offset pairs, 0+2 and 1+3. leftPoint
            // and topPoint move out by offsets 0 and 1 only.
            widthSize = new InternalSize(layoutBounds.Width + maxOffsets[0] + maxOffsets[2], layoutBounds.Height, false);
            heightSize = new InternalSize(layoutBounds.Width, layoutBounds.Height + maxOffsets[1] + maxOffsets[3], false);

            leftPoint = new PathPoint(layoutBounds.X - maxOffsets[0], layoutBounds.Y, false);
            topPoint = new PathPoint(layoutBounds.X, layoutBounds.Y - maxOffsets[1], false);
        }
        #endregion
        #region private bool UpdateVisibility()
        /// <summary>
        /// updates the visibility state and tells whether it changed
        /// </summary>
        private bool UpdateVisibility()
        {
            // The assignment happens inside the comparison, so the old value is read first.
            // visible becomes true only when fitBounds does not fit the drawing, and the return
            // value tells whether it flipped.
            if (visible != (visible = !FitsDrawing()))
                return true;

            return false;
        }
        #endregion
        #region private bool FitsDrawing()
        private bool FitsDrawing()
        {

            BoundsRect innerBounds = fitBounds;

            // A null comparison result counts as fitting, the same as equal.
            Nullable<bool> equal = drawing.clientBounds.IsSameBounds(innerBounds, 3);

            if ((equal == null) || (equal == true))
            {
                return true;
            }

            return false;
        }
        #endregion

        internal void UpdateDrawingAutoSize()
        {
            // Auto size is switched off only for a single-item drawing with an auto-sized shape
            // and when drawing.pᜃ is 0. In every other hidden case the setting is left as is.
            if (visible == false)
            {


                if ((drawing.checkWasAClick) &&
                   (drawing.lstPoints.Count == 1) && (TargetShape.AutoSize)

                    && (drawing.index == 0))
               
                {
                    drawing.checkWasAClick = false;

                    return;
                }
            }
            else
            {
                // When visible is true, auto size is always switched on.
                if (drawing.checkWasAClick == false)
                {
                    drawing.checkWasAClick = true;
                }
            }
        }
        #endregion

        #region private fields
        private PathPoint[] boundsPoints;
        private PathPoint anchorPoint;

        private BoundsRect fitBounds = new BoundsRect(0, 0, 0, 0, false);
        private double[] insets = new double[4];
        private double[] maxOffsets = new double[4];

        private BoundsRect layoutBounds = new BoundsRect(0, 0, 0, 0, false);
        private BoundsRect realBounds = new BoundsRect(0, 0, 0, 0, false);

        private ResizeHandle activeHandle = ResizeHandle.None;

        private ContentHolder content;

        private bool visible = true;

        private PathPoint leftPoint = new PathPoint(0, 0, false);
        private PathPoint topPoint = new PathPoint(0, 0, false);

        /// <summary>
        /// Handle size in the same units as the scaled positions. Halving it uses integer division.
        /// </summary>
        internal int HandleSize = 120;

        private InternalSize widthSize = new InternalSize(0, 0, false);
        private InternalSize heightSize = new InternalSize(0, 0, false);

        private PathPoint lastLocation = new PathPoint(0, 0, false);

        private InternalSize lastSize = new InternalSize(0, 0, false);

        private Dictionary<string, string> attributes = null;

        private PathPoint centerPoint = null;

        private BoundsRect[] edgeHitAreas;
        private BoundsRect[] cornerHitAreas;
        private BoundsRect[] innerCorners;
        private BoundsRect[] innerEdgeHandles;
        private BoundsRect[] clientCorners;
        private BoundsRect[] clientEdgeHandles;

        #endregion

        #region constructor/destructor

        internal ShapeFrame(ShapeType shapeType, Shape shape)
        {
            TargetShape = shape;
        }
        #endregion

        #region methods
        internal Shape TargetShape;

        private bool isAttached = false;

        private BoundsRect baseBounds;
        private BoundsRect textBounds;

        /// <summary>
        /// Until this is called, drawing is null and the Try* methods only apply bounds without
        /// tracking changes.
        /// </summary>
        internal void AttachDrawing(TXDrawing txDrawing)
        {
            drawing = txDrawing;

            isAttached = true;
        }

        private TXDrawing drawing;
        #endregion
    }

}
