#pragma warning disable

namespace NorvoZo.Drawing
{
	/// <summary>
	/// Defines constants that specify serialization formats.
	/// </summary>
	public enum SerializationFormat
			{
		/// <summary>
		/// XML format.
		/// </summary>
				Xml = 1,
		/// <summary>
		/// Binary format.
		/// </summary>
				Binary = 2
			}
}
