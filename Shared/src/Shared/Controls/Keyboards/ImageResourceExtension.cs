namespace Shared.Controls.Keyboards
{
    /// <summary>
    /// The same extension under the namespace the keyboard XAML imports.
    /// </summary>
    public class ImageResourceExtension : Shared.ImageResourceExtension
    {
    }
}
