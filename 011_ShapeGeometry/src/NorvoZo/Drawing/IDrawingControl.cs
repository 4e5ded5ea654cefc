#pragma warning disable
using System.Reflection;

namespace NorvoZo.Drawing
{
	/// <summary>
	/// Excluded from renaming so members keep their names when bound or looked up at run time.
	/// </summary>
	[Obfuscation(Exclude=true)]
	internal interface IDrawingControl
	{
		void BackColorSet(NorvoZo.Drawing.InternalColor color);
		void BorderColorSet(NorvoZo.Drawing.InternalColor color);
		void BorderWidthSet(int borderWidth);
		void HandleVisibilityChanged(bool isVisible);
		/// <summary>
		/// Takes no argument; the implementer reads the current zoom itself.
		/// </summary>
		void HandleZoomFactorChanged();
		void Refresh();
		void SetSize(NorvoZo.Drawing.InternalSize size);
	}
}
