#pragma warning disable
namespace NorvoZo.Drawing
{
	/// <summary>
	/// Defines constants that specify shape flip direction.
	/// This class cannot be inherited.
	/// </summary>
    public enum Flip
    {
		/// <summary>
		/// None is 0, so an unset field means no flip.
		/// </summary>
		None,
		Horizontal,
		Vertical
    }
}
