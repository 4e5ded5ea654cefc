using System;

namespace NorvoZo.Drawing
{
  /// <summary>
  /// Provides data for the NorvoZo.Drawing.DrawingInterface.ShapeClicked event.
  /// </summary>
  public class ShapeEventArgs : System.EventArgs
  {
    Shape m_shape;

    /// <summary>
    /// Only created internally when a shape is clicked; the shape is stored as given and never
    /// replaced afterwards.
    /// </summary>
    internal ShapeEventArgs(Shape shape)
    {
      this.m_shape = shape;
    }

    /// <summary>
    /// Gets the shape object that was clicked.
    /// </summary>
    public Shape Shape
    {
      get
      {
        return (this.m_shape);
      }
    }

  }
}
