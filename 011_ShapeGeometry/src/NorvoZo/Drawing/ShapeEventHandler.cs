#pragma warning disable
using System;

namespace NorvoZo.Drawing
{
	/// <summary>
	/// Represents the method that will handle the Shape event.
	/// This class cannot be inherited.
	/// </summary>
	public delegate void ShapeEventHandler(Object sender, ShapeEventArgs e);

}
