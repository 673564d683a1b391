/*
 * Binds a view event, chosen by name at run time, to an ICommand. On attach the behavior copies
 * the view's BindingContext and keeps it in step, then uses reflection to find the event and hook
 * a delegate to onEvent that is built for that event's handler type. Changing EventName while
 * attached moves the hook from the old event to the new one, and detaching removes it. Each raise
 * runs Command with the event arguments, converted first when Converter is set, and only when
 * CanExecute allows.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace Shared.Behaviors
{
    /// <summary>
    /// Runs Command when the view raises the event named EventName. The command gets the event's
    /// arguments, passed through Converter when one is set. The behavior takes the view's
    /// BindingContext, so Command can bind to the view model.
    /// </summary>
    public class EventToCommandBehavior : Behavior<View>
    {
        /// <summary>
        /// The callback passes both names so subscribe can unhook the old event before hooking the
        /// new one; before attach it does nothing, and OnAttachedTo hooks whatever name is set by
        /// then.
        /// </summary>
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create("EventName", typeof(string), typeof(EventToCommandBehavior), null,
                propertyChanged: (bindable, oldValue, newValue) => ((EventToCommandBehavior)bindable).subscribe((string)oldValue, (string)newValue));

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create("Command", typeof(ICommand), typeof(EventToCommandBehavior), null);

        private View associatedObject;
        /// <summary>
        /// The delegate currently added to the view's event, kept so the same instance can be
        /// removed; null when nothing is hooked.
        /// </summary>
        private Delegate handler;

        public string EventName
        {
            get { return (string)GetValue(EventNameProperty); }
            set { SetValue(EventNameProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public IValueConverter Converter { get; set; }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            associatedObject = bindable;
            // Bindings on the behavior, such as Command, then resolve against the view's view
            // model.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += onBindingContextChanged;
            subscribe(null, EventName);
        }

        protected override void OnDetachingFrom(View bindable)
        {
            // Unhooking has to come before associatedObject is cleared, because subscribe returns
            // early without it.
            subscribe(EventName, null);
            bindable.BindingContextChanged -= onBindingContextChanged;
            associatedObject = null;
            base.OnDetachingFrom(bindable);
        }

        private void onBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = associatedObject.BindingContext;
        }

        private void subscribe(string oldName, string newName)
        {
            if (associatedObject == null)
                return;

            if (handler != null && !string.IsNullOrEmpty(oldName))
            {
                associatedObject.GetType().GetRuntimeEvent(oldName).RemoveEventHandler(associatedObject, handler);
                handler = null;
            }
            if (string.IsNullOrEmpty(newName))
                return;

            EventInfo eventInfo = associatedObject.GetType().GetRuntimeEvent(newName);
            // An unknown name fails when the behavior is attached or renamed, not when the event
            // is raised.
            if (eventInfo == null)
                throw new ArgumentException($"EventToCommandBehavior: can't find an event named '{newName}'");

            MethodInfo method = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(onEvent));
            // onEvent takes (object, object), so it can be bound to handler types such as
            // EventHandler or EventHandler<TEventArgs> whose two parameters are reference types.
            handler = method.CreateDelegate(eventInfo.EventHandlerType, this);
            eventInfo.AddEventHandler(associatedObject, handler);
        }

        private void onEvent(object sender, object eventArgs)
        {
            if (Command == null)
                return;

            // The converter gets target type object and no parameter or culture.
            object parameter = Converter != null ? Converter.Convert(eventArgs, typeof(object), null, null) : eventArgs;
            if (Command.CanExecute(parameter))
            {
                Command.Execute(parameter);
            }
        }
    }
}
