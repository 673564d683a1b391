/*
 * An on-screen numeric keypad built as a Grid whose XAML buttons route to click handlers. Each
 * handler plays a click sound through the IAudio service resolved in the constructor, then
 * forwards to a bindable ICommand: value keys pass the pressed button's Value string, while
 * delete, dismiss and accept pass null. An unset command leaves a key doing nothing beyond the
 * sound. AllowDismiss shows or hides the dismiss button.
 */
using System;
using System.Windows.Input;
using Shared.Controls.Buttons;
using Shared.ServiceInterfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.Keyboards
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NumericKeyboard : Grid
	{
		/// <summary>
		/// Each command property defaults to null and binds one-way, so the host view model
		/// supplies the behaviour and the keyboard never writes back.
		/// </summary>
		public static readonly BindableProperty KeyPressedCommandProperty = BindableProperty.Create(
			propertyName: "KeyPressedCommand",
			returnType: typeof(ICommand),
			declaringType: typeof(NumericKeyboard),
			defaultValue: null,
			defaultBindingMode: BindingMode.OneWay);

		public static readonly BindableProperty DeleteCommandProperty = BindableProperty.Create(
			propertyName: "DeleteCommand",
			returnType: typeof(ICommand),
			declaringType: typeof(NumericKeyboard),
			defaultValue: null,
			defaultBindingMode: BindingMode.OneWay);

		public static readonly BindableProperty DismissedCommandProperty = BindableProperty.Create(
			propertyName: "DismissedCommand",
			returnType: typeof(ICommand),
			declaringType: typeof(NumericKeyboard),
			defaultValue: null,
			defaultBindingMode: BindingMode.OneWay);

		public static readonly BindableProperty AcceptedCommandProperty = BindableProperty.Create(
			propertyName: "AcceptedCommand",
			returnType: typeof(ICommand),
			declaringType: typeof(NumericKeyboard),
			defaultValue: null,
			defaultBindingMode: BindingMode.OneWay);

		private IAudio audio;

		/// <summary>
		/// Fixed height in device-independent units, independent of the buttons' actual layout.
		/// </summary>
		public double KeypadHeight => 240;

		public ICommand KeyPressedCommand
		{
			get => (ICommand)GetValue(KeyPressedCommandProperty);
			set => SetValue(KeyPressedCommandProperty, value);
		}

		public ICommand DeleteCommand
		{
			get => (ICommand)GetValue(DeleteCommandProperty);
			set => SetValue(DeleteCommandProperty, value);
		}

		public ICommand DismissedCommand
		{
			get => (ICommand)GetValue(DismissedCommandProperty);
			set => SetValue(DismissedCommandProperty, value);
		}

		public ICommand AcceptedCommand
		{
			get => (ICommand)GetValue(AcceptedCommandProperty);
			set => SetValue(AcceptedCommandProperty, value);
		}

		public View View => this;

		private bool allowDismiss = true;

		/// <summary>
		/// Only the setter touches btnDismiss, so the default true in the field never changes the
		/// button until a value is assigned.
		/// </summary>
		public bool AllowDismiss
		{
			get => allowDismiss;
			set
			{
				allowDismiss = value;
				btnDismiss.IsVisible = allowDismiss;
			}
		}

		public NumericKeyboard()
		{
			audio = DependencyService.Get<IAudio>();

			InitializeComponent();
		}

		private void Value_Clicked(object sender, EventArgs e)
		{
			audio.KeyboardClick();

			// The cast assumes this handler is only attached to KeypadButton instances; any other
			// sender throws InvalidCastException.
			string value = ((KeypadButton)sender).Value;
			// The same string goes to CanExecute and Execute, so a command can refuse specific
			// keys, such as a second decimal point.
			if (KeyPressedCommand != null && KeyPressedCommand.CanExecute(value))
			{
				KeyPressedCommand.Execute(value);
			}
		}

		private void Delete_Clicked(object sender, EventArgs e)
		{
			audio.KeyboardClick();

			// Delete passes null as its parameter; the bound command must accept a null argument.
			if (DeleteCommand != null && DeleteCommand.CanExecute(null))
			{
				DeleteCommand.Execute(null);
			}
		}

		private void Done_Clicked(object sender, EventArgs e)
		{
			audio.KeyboardClick();

			if (DismissedCommand != null && DismissedCommand.CanExecute(null))
			{
				DismissedCommand.Execute(null);
			}
		}

		private void Okay_Clicked(object sender, EventArgs e)
		{
			audio.KeyboardClick();

			if (AcceptedCommand != null && AcceptedCommand.CanExecute(null))
			{
				AcceptedCommand.Execute(null);
			}
		}

		private void KeypadButton_Clicked(object sender, EventArgs e)
		{

		}
	}
}
