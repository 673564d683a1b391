using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Shared.General
{
    /// <summary>
    /// A wait screen with a message, shown modally over the current page until Hide.
    /// </summary>
    public static class LoadingPage
    {
        private static Label label;
        private static ContentPage page;

        /// <summary>
        /// While shown, a further Show only replaces the message.
        /// </summary>
        public static async Task Show(string message)
        {
            if (page == null)
            {
                label = new Label { HorizontalTextAlignment = TextAlignment.Center };
                page = new ContentPage
                {
                    Content = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Center,
                        Children = { new ActivityIndicator { IsRunning = true }, label }
                    }
                };
            }
            label.Text = message;
            INavigation navigation = Application.Current.MainPage.Navigation;
            if (!navigation.ModalStack.Contains(page))
            {
                await navigation.PushModalAsync(page, false);
            }
        }

        /// <summary>
        /// Removes the wait screen only when it is on top, so a page pushed over it stays.
        /// </summary>
        public static async Task Hide()
        {
            INavigation navigation = Application.Current.MainPage.Navigation;
            if (navigation.ModalStack.LastOrDefault() == page)
            {
                await navigation.PopModalAsync(false);
            }
        }
    }
}
