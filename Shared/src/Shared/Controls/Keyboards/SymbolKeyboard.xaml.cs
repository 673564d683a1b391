/*
 * A symbol keypad laid out as a Grid that turns button taps into keyboard events, each after a
 * click sound from the audio service. The constructor stores the allowed keyboard list before
 * building the layout, and the toggle panel's choice of another keypad is raised as a changed
 * event carrying that list.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Shared.Controls.Buttons;


namespace Shared.Controls.Keyboards
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SymbolKeyboard : Grid, IKeyboard
	{
		private ServiceInterfaces.IAudio audio;
		private bool isFirstTap;


		public double KeypadHeight
		{
			get
			{
				// Fixed 240 plus the toggle row, so 280 when the toggle shows and 240 otherwise.
				return 240 + KeypadToggleRowHeight;
			}
		}

		public double KeypadToggleRowHeight
		{
			get
			{
				if (!KeypadToggleVisible)
					return 0;

				return 40;
			}
		}

		public bool KeypadToggleVisible
		{
			get
			{
				// The toggle row appears only when there is another keyboard to switch to.
				if (keyboardsAllowed.Length > 1)
					return true;

				return false;
			}
		}

        private string[] keyboardsAllowed = new string[0];
        private bool allowDismiss = true;

		

		public event OnKeypadValueEnteredHandler OnKeypadValueEntered;
		public event OnKeypadDeleteHandler OnKeypadDelete;
		public event OnKeypadDismissedHandler OnKeypadDismissed;
		public event OnKeypadAcceptedHandler OnKeypadAccepted;
		public event OnKeypadChangedHandler OnKeypadChanged;



		public View View 
		{ 
			get { return this; }
		}


		public bool AllowDismiss
		{
			get
			{
				return allowDismiss;
			}
			set
			{
				allowDismiss = value;
				btnDismiss.IsVisible = allowDismiss;
			}
		}


		public SymbolKeyboard(string[] keyboardsAllowed)
		{
			this.keyboardsAllowed = keyboardsAllowed;
			audio = DependencyService.Get<ServiceInterfaces.IAudio>();

			InitializeComponent();
			
			// Must follow InitializeComponent, which creates togglePanel from the XAML.
			togglePanel.Construct(keyboardsAllowed, KeyboardTypes.Symbol);
			togglePanel.KeypadToggled += TogglePanel_KeypadToggled;
		}

		

		void TogglePanel_KeypadToggled(string nextKeypad)
		{
			OnKeypadChanged?.Invoke(keyboardsAllowed, nextKeypad);
		}

		void Value_Clicked(object sender, EventArgs e)
		{
			// The click plays even when nothing is subscribed.
			audio.KeyboardClick();

			if (OnKeypadValueEntered != null)
			{
				// The sender must be a KeypadButton, or the cast throws.
				string value = ((Buttons.KeypadButton)sender).Value;
				OnKeypadValueEntered(value);
			}
		}

		void Delete_Clicked(object sender, EventArgs e)
		{
			audio.KeyboardClick();

			if (OnKeypadDelete != null)
			{
				OnKeypadDelete();
			}
		}

		void Alpha_Clicked(object sender, EventArgs e)
		{
		}

		void Done_Clicked(object sender, EventArgs e)
		{
			audio.KeyboardClick();

			if (OnKeypadDismissed != null)
				OnKeypadDismissed();
		}

		void Okay_Clicked(object sender, EventArgs e)
		{
			audio.KeyboardClick();

			if (OnKeypadAccepted != null)
				OnKeypadAccepted();
		}

		void KeypadButton_Clicked(object sender, EventArgs e)
		{
		}
	}
}
