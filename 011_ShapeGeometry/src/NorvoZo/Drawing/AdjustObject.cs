/*
 * One adjust handle of a shape: its name ("Adj", "Adj1" ...), the range the shape pins its value
 * to, the value it was created with, the value a reset returns to, and where it sits
 * (AdjustRectangle.Anchor.Position, in twips, moved by the shape class on each CreatePaths).
 * The four handle kinds of App.Geometry differ only in how an editor would drag them.
 */
using App.Geometry;

namespace NorvoZo.Drawing
{
	internal class AdjustObject
	{
		internal AdjustObject(PathPoint position, string name, double minimum, double maximum, double value, Shape shape, bool isAngle)
		{
			this.AdjustRectangle = new HandleRectangle(position);
			this.Name = name;
			this.Minimum = minimum;
			this.Maximum = maximum;
			this.Value = value;
			this.DefaultValue = value;
			this.Shape = shape;
			this.IsAngle = isAngle;
		}

		internal string Name { get; private set; }
		internal double Minimum { get; private set; }
		internal double Maximum { get; private set; }
		internal double Value { get; set; }
		internal double DefaultValue { get; set; }
		internal Shape Shape { get; private set; }
		internal bool IsAngle { get; private set; }
		internal HandleRectangle AdjustRectangle { get; private set; }

		/// <summary>
		/// The key the value is stored under in ShapeFrame.Attributes: "Adj1" becomes "adj1".
		/// </summary>
		internal string AttributeName
		{
			get { return this.Name.ToLowerInvariant(); }
		}

		internal class HandleRectangle
		{
			internal HandleRectangle(PathPoint position)
			{
				this.Anchor = new HandleAnchor { Position = position };
			}

			internal HandleAnchor Anchor { get; private set; }
		}

		internal class HandleAnchor
		{
			internal PathPoint Position { get; set; }
		}
	}
}

namespace App.Geometry
{
	using NorvoZo.Drawing;

	/// <summary>A handle moved along one axis.</summary>
	internal class AdjustHandle : AdjustObject
	{
		internal AdjustHandle(PathPoint position, string name, double minimum, double maximum, double value, Shape shape, bool isAngle)
			: base(position, name, minimum, maximum, value, shape, isAngle)
		{
		}
	}

	/// <summary>A handle moved along a radius (corner sizes, polar handles).</summary>
	internal class RadialAdjustHandle : AdjustObject
	{
		internal RadialAdjustHandle(PathPoint position, string name, double minimum, double maximum, double value, Shape shape, bool isAngle)
			: base(position, name, minimum, maximum, value, shape, isAngle)
		{
		}
	}

	/// <summary>A handle whose value is an angle in 1/60000 degree.</summary>
	internal class ShapeAdjustment : AdjustObject
	{
		internal ShapeAdjustment(PathPoint position, string name, double minimum, double maximum, double value, Shape shape, bool isAngle)
			: base(position, name, minimum, maximum, value, shape, isAngle)
		{
		}
	}

	/// <summary>A handle of a polar pair whose value is a length.</summary>
	internal class AdjustAngle : AdjustObject
	{
		internal AdjustAngle(PathPoint position, string name, double minimum, double maximum, double value, Shape shape, bool isAngle)
			: base(position, name, minimum, maximum, value, shape, isAngle)
		{
		}
	}
}
