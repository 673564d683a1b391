namespace Shared.Controls.Pages
{
    /// <summary>
    /// The same page base under the brand's name.
    /// </summary>
    public class ELRANEXContentPage : MOBIContentPage
    {
    }
}
