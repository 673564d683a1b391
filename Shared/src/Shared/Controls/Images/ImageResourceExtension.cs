namespace Shared.Controls.Images
{
    /// <summary>
    /// The same extension under the namespace the image XAML imports.
    /// </summary>
    public class ImageResourceExtension : Shared.ImageResourceExtension
    {
    }
}
