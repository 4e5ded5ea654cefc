using System.Collections.Generic;

namespace App.Geometry
{
  class FillStyle
  {
    /// <summary>
    /// A new FillStyle defaults to filled with AdjustKind.Fifth, which leaves the base color
    /// unchanged.
    /// </summary>
    private bool isFilled = true;
    private AdjustKind mode = AdjustKind.Fifth;

    private System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();

    internal FillStyle(bool isFilled, AdjustKind mode)
    {
      this.isFilled = isFilled;
      this.mode = mode;
    }

    internal System.Collections.Generic.List<object> Items
    { get { return items; } set { items = value; } }

    internal AdjustKind Mode
    { get { return mode; } set { mode = value; } }

    internal bool IsFilled
    { get { return isFilled; } set { isFilled = value; } }

    internal string ToSvgAttribute(NorvoZo.Drawing.InternalColor color, bool isFill)
    {
      // Holds three channel bytes in the order they are copied back below, or null when the mode
      // has no shading.
      byte[] shaded;

      switch (mode)
      {
        case AdjustKind.Third:
          {
            // Third and Second go through ᜁ with 0.4 and 0.81, while Undefined and First go
            // through auf with -0.1 and -0.2.
            shaded = new NorvoZo.Drawing.Kernel.DrawHelper.ColorShader(color).Lighten(0.4f);
            break;
          }
        case AdjustKind.Second:
          {
            shaded = new NorvoZo.Drawing.Kernel.DrawHelper.ColorShader(color).Lighten(0.81f);
            break;
          }
        case AdjustKind.Undefined:
          {
            shaded = new NorvoZo.Drawing.Kernel.DrawHelper.ColorShader(color).Darken(-0.1f);
            break;
          }
        case AdjustKind.First:
          {
            shaded = new NorvoZo.Drawing.Kernel.DrawHelper.ColorShader(color).Darken(-0.2f);
            break;
          }
        case AdjustKind.Fifth:
          {
            shaded = new byte[] { color.Red, color.Green, color.Blue };
            break;
          }
        // Any other mode produces no color, so the attribute becomes "none".
        default:
          {
            shaded = null;
            break;
          }
      }

      if (shaded != null)
      {
        // pᜀ is copied unchanged from the base color; only the three shaded channels are replaced.
        return new NorvoZo.Drawing.InternalColor()
        {
          Alpha = color.Alpha,
          Red = shaded[0],
          Green = shaded[1],
          Blue = shaded[2]
        }.ToSvgString(0, null);
      }
      else
      {
        // isFill chooses between a stroke attribute and a fill attribute, and it is only used on
        // this path.
        if (isFill == false)
          return "stroke=\"none\"";
        else
          return "fill=\"none\"";
      }
    }

  }
}
