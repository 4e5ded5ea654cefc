#pragma warning disable
namespace App.Geometry
{
	/// <summary>
	/// Numbers are stored as is; the path in Round2SameRectanglePath uses Fifth.
	/// </summary>
	internal enum AdjustKind
	{
		Undefined = 0,
		First = 1,
		Second = 2,
		Third = 3,
		Fourth = 4,
		Fifth = 5,
	}

	internal enum PathSegmentKind
	{
		Unspecified = 0,
		Move = 1,
		Line = 2,
		Arc = 3,
		Curve = 4,
		Close = 5,
		End = 6,
	}

	internal enum PointRole
	{
		None = 0,
		Start = 1,
		Middle = 2,
		Control = 3,
		Corner = 4,
		Finish = 5,
	}

	/// <summary>
	/// Powers of two so flags can be combined with bitwise or.
	/// </summary>
	internal enum StyleFlags
	{
		Filled = 1,
		Stroked = 2,
		Closed = 4,
		Hidden = 8,
		Shadowed = 16,
		Extruded = 32,
	}

	/// <summary>
	/// Powers of two, combinable as bit flags; there is no zero member for no options.
	/// </summary>
	internal enum RenderOptions
	{
		Antialias = 1,
		Dashed = 2,
		Outlined = 4,
		Gradient = 8,
		Textured = 16,
		Transparent = 32,
		Glow = 64,
		Bordered = 128,
	}
}
