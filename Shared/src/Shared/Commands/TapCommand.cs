using System;
using System.Windows.Input;

namespace Shared.Commands
{
    /// <summary>
    /// Runs an action on tap. Taps within delay milliseconds of the last run are ignored, so a
    /// double tap does not run the action twice.
    /// </summary>
    public class TapCommand : ICommand
    {
        private Action action;
        private double delay;
        private DateTime lastRun = DateTime.MinValue;

        public event EventHandler CanExecuteChanged;

        public TapCommand(Action action, double delay = 0)
        {
            this.action = action;
            this.delay = delay;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            DateTime now = DateTime.Now;
            if (now.Subtract(lastRun).TotalMilliseconds < delay)
            {
                return;
            }
            lastRun = now;
            action?.Invoke();
        }
    }
}
