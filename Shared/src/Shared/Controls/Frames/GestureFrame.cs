using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Shared.Controls.Frames
{
    /// <summary>
    /// A frame that reports a tap, a swipe to the right and a long press. Tapped and LongPress are
    /// raised, and the commands run with the frame's BindingContext as parameter.
    /// </summary>
    public class GestureFrame : Frame
    {
        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create("TapCommand", typeof(ICommand), typeof(GestureFrame), null);

        public static readonly BindableProperty SwipeRightCommandProperty =
            BindableProperty.Create("SwipeRightCommand", typeof(ICommand), typeof(GestureFrame), null);

        public static readonly BindableProperty LongPressCommandProperty =
            BindableProperty.Create("LongPressCommand", typeof(ICommand), typeof(GestureFrame), null);

        public event EventHandler Tapped;
        public event EventHandler LongPress;

        public ICommand TapCommand
        {
            get { return (ICommand)GetValue(TapCommandProperty); }
            set { SetValue(TapCommandProperty, value); }
        }

        public ICommand SwipeRightCommand
        {
            get { return (ICommand)GetValue(SwipeRightCommandProperty); }
            set { SetValue(SwipeRightCommandProperty, value); }
        }

        public ICommand LongPressCommand
        {
            get { return (ICommand)GetValue(LongPressCommandProperty); }
            set { SetValue(LongPressCommandProperty, value); }
        }

        public GestureFrame()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                Tapped?.Invoke(this, EventArgs.Empty);
                run(TapCommand);
            };
            GestureRecognizers.Add(tap);

            var swipe = new SwipeGestureRecognizer { Direction = SwipeDirection.Right };
            swipe.Swiped += (sender, e) => run(SwipeRightCommand);
            GestureRecognizers.Add(swipe);
        }

        /// <summary>
        /// Called by the platform once a touch has been held long enough (its renderer's long click).
        /// </summary>
        public void SendLongPress()
        {
            LongPress?.Invoke(this, EventArgs.Empty);
            run(LongPressCommand);
        }

        private void run(ICommand command)
        {
            if (command != null && command.CanExecute(BindingContext))
            {
                command.Execute(BindingContext);
            }
        }
    }
}
