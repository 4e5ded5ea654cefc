using System;
using System.Drawing;

namespace NorvoZo.Drawing
{
  /// <summary>
  /// Provides data for the NorvoZo.Drawing.DrawingInterface.ViewChanged event.
  /// </summary>
  public class ViewChangedEventArgs : System.EventArgs
  {
    private Rectangle m_clipRectangle;

    internal ViewChangedEventArgs(App.Geometry.BoundsRect clipRectangle, int zoomFactor, bool isWPF)
    {
      // A zoom factor of -1 means the rectangle is taken over unscaled, with each coordinate
      // truncated to int.
      if (zoomFactor == -1)
      {
        this.m_clipRectangle = new Rectangle((int)clipRectangle.X, (int)clipRectangle.Y, (int)clipRectangle.Width,
          (int)clipRectangle.Height);
      }
      else
      {
        if (isWPF)
        {
          // For WPF the zoomed twip values are divided by 15, assuming 15 twips per unit at 96
          // dpi; for example 1500 twips at 100% zoom become 100.
          this.m_clipRectangle = new Rectangle((int)MeasuringHelper.ZoomValue(clipRectangle.X, zoomFactor, false) / 15,
          (int)MeasuringHelper.ZoomValue(clipRectangle.Y, zoomFactor, false) / 15,
          (int)MeasuringHelper.ZoomValue(clipRectangle.Width, zoomFactor, false) / 15,
          (int)MeasuringHelper.ZoomValue(clipRectangle.Height, zoomFactor, false) / 15);
        }
        else
        {
          // Outside WPF the conversion to pixels and the zoom are both left to Twips2Pixels.
          this.m_clipRectangle = new Rectangle((int)MeasuringHelper.Twips2Pixels(clipRectangle.X, zoomFactor),
           (int)MeasuringHelper.Twips2Pixels(clipRectangle.Y, zoomFactor),
           (int)MeasuringHelper.Twips2Pixels(clipRectangle.Width, zoomFactor),
           (int)MeasuringHelper.Twips2Pixels(clipRectangle.Height, zoomFactor));
        }
      }


    }

    /// <summary>
    /// Gets the dirty rectangle, that has to be redrawn always.
    /// </summary>
    public Rectangle ClipRectangle
    {
      get { return (this.m_clipRectangle); }
    }
  }
}
