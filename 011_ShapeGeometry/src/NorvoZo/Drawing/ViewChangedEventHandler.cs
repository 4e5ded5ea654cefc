#pragma warning disable
using System;

namespace NorvoZo.Drawing
{
	/// <summary>
	/// Represents the method that will handle the ViewChanged event.
	/// </summary>
	public delegate void ViewChangedEventHandler(Object sender, ViewChangedEventArgs e);

}
