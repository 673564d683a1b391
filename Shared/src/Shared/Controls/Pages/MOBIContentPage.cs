using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Shared.ViewModels.Base;
using Xamarin.Forms;

namespace Shared.Controls.Pages
{
    /// <summary>
    /// The base of the app's pages. The back key runs BackCommand; each appearance is passed on to
    /// the view model's ViewAppearing, the first one behind the wait screen unless
    /// ShowWaitScreenOnLoad is off. The page hooks the text input that last had focus (or else
    /// its first visible entry), so that a hardware scanner can fill it and complete it.
    /// </summary>
    public class MOBIContentPage : ContentPage
    {
        public static readonly BindableProperty BackCommandProperty =
            BindableProperty.Create("BackCommand", typeof(ICommand), typeof(MOBIContentPage), null);

        private bool hasAppeared = false;
        private bool setWhiteDefaultColor = true;
        private InputView hookedControl;

        public ICommand BackCommand
        {
            get { return (ICommand)GetValue(BackCommandProperty); }
            set { SetValue(BackCommandProperty, value); }
        }

        public bool ShowWaitScreenOnLoad { get; set; } = true;

        /// <summary>
        /// Pages are white unless this is turned off, e.g. to bind the colour instead.
        /// </summary>
        public bool SetWhiteDefaultColor
        {
            get { return setWhiteDefaultColor; }
            set
            {
                setWhiteDefaultColor = value;
                if (value)
                    BackgroundColor = Color.White;
                else
                    ClearValue(BackgroundColorProperty);
            }
        }

        public MOBIContentPage()
        {
            BackgroundColor = Color.White;
            DescendantAdded += (sender, e) =>
            {
                if (e.Element is InputView input)
                    input.Focused += (focusedSender, focusedArgs) => hookedControl = input;
            };
        }

        protected override bool OnBackButtonPressed()
        {
            if (BackCommand == null)
                return base.OnBackButtonPressed();

            if (BackCommand.CanExecute(null))
                BackCommand.Execute(null);
            return true;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            bool firstAppearance = !hasAppeared;
            hasAppeared = true;

            BaseViewModel viewModel = BindingContext as BaseViewModel;
            if (viewModel == null)
                return;

            if (firstAppearance && ShowWaitScreenOnLoad)
            {
                await viewModel.ShowWaitScreen("loading...");
                viewModel.ViewAppearing(true);
                await viewModel.HideWaitScreen();
            }
            else
            {
                viewModel.ViewAppearing(firstAppearance);
            }
        }

        #region Hooked input

        /// <summary>
        /// Empties the hooked input; with focus, gives it the focus for what comes next.
        /// </summary>
        public void ClearHookedControl(bool focus)
        {
            InputView control = findHookedControl();
            if (control == null)
                return;

            control.Text = "";
            if (focus)
                control.Focus();
        }

        /// <summary>
        /// Puts input into the hooked input at position, or at its end when position is negative or
        /// past it. Returns false when the page has no input to hook.
        /// </summary>
        public bool TryToFeedHookedInput(string input, int position, bool focus)
        {
            InputView control = findHookedControl();
            if (control == null)
                return false;

            string text = control.Text ?? "";
            if (position < 0 || position > text.Length)
                position = text.Length;
            control.Text = text.Insert(position, input ?? "");
            if (focus)
                control.Focus();
            return true;
        }

        /// <summary>
        /// Completes the hooked entry as the return key does, which runs its Completed handlers and
        /// its ReturnCommand. Returns false when there is no entry to complete.
        /// </summary>
        public bool TryToExecuteTheHooker()
        {
            Entry entry = findHookedControl() as Entry;
            if (entry == null)
                return false;

            entry.SendCompleted();
            return true;
        }

        private InputView findHookedControl()
        {
            if (hookedControl != null && isShown(hookedControl))
                return hookedControl;

            return descendants(this).OfType<Entry>().FirstOrDefault(x => isShown(x));
        }

        private static bool isShown(VisualElement element)
        {
            for (Element e = element; e != null; e = e.Parent)
            {
                if (e is VisualElement visual && (!visual.IsVisible || !visual.IsEnabled))
                    return false;
            }
            return true;
        }

        private static IEnumerable<Element> descendants(Element element)
        {
            foreach (Element child in ((IElementController)element).LogicalChildren)
            {
                yield return child;
                foreach (Element descendant in descendants(child))
                    yield return descendant;
            }
        }

        #endregion
    }
}
