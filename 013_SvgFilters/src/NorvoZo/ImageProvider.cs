/*
 * Settings with which an SVG image is rendered. SvgDocument reads ScaleFactor when it sizes the
 * viewport from the declared width and height.
 */
namespace NorvoZo
{
    internal class ImageProvider
    {
        internal class ImageSetting
        {
            /// <summary>
            /// Factor applied to the declared size of the image; 1 draws it at its own size.
            /// </summary>
            internal float ScaleFactor { get; set; } = 1f;
        }
    }
}
