/*
 * SVG lengths and coordinates: a number with a unit ("10", "2.5mm", "50%", "1.2em"). The value
 * is converted to pixels by FilterUtilities.ToPixels against a reference length (for percent)
 * and a font size (for em and ex).
 */
using System.Globalization;

namespace SvgFilters
{
    internal class SvgLength
    {
        internal enum LengthUnit
        {
            Number,
            Px,
            Pt,
            Pc,
            Mm,
            Cm,
            In,
            Em,
            Ex,
            Percent
        }

        internal SvgLength(string text)
        {
            string value = (text ?? "").Trim();
            Unit = LengthUnit.Number;

            foreach (var suffix in new[] { "px", "pt", "pc", "mm", "cm", "in", "em", "ex", "%" })
            {
                if (value.EndsWith(suffix, System.StringComparison.OrdinalIgnoreCase))
                {
                    Unit = suffix == "%" ? LengthUnit.Percent :
                        (LengthUnit)System.Enum.Parse(typeof(LengthUnit), suffix, true);
                    value = value.Substring(0, value.Length - suffix.Length).Trim();
                    break;
                }
            }

            float number;
            Value = float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0f;
        }

        internal SvgLength(float value, LengthUnit unit)
        {
            Value = value;
            Unit = unit;
        }

        internal float Value { get; }

        internal LengthUnit Unit { get; }
    }

    internal class SvgCoordinate
    {
        internal SvgCoordinate(string text)
        {
            Length = new SvgLength(text);
        }

        internal SvgCoordinate(float value, SvgLength.LengthUnit unit)
        {
            Length = new SvgLength(value, unit);
        }

        internal SvgLength Length { get; }
    }
}
