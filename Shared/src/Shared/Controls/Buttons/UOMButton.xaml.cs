/*
 * A Grid-based unit-of-measure button that exposes bindable text, colours, enabled and selected
 * flags, and a command. Nothing in this class reads the colour, text or Selected values; they are
 * stored for bindings to use. The only behaviour is the tap handler: when both enable flags are
 * true, it converts the control's ClassId to an int and passes it as the parameter to Command's
 * CanExecute and Execute.
 */
using System;
using System.Windows.Input;
using Shared.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.Buttons
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UOMButton : Grid
    {
        #region Public Properties

        /// <summary>
        /// The command receives the int taken from ClassId as its parameter, not the button itself,
        /// so a bound command should expect an int.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(UOMButton), null, BindingMode.OneWay);

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public static readonly BindableProperty UnitTextProperty = BindableProperty.Create("UnitText", typeof(string), typeof(UOMButton), null, BindingMode.OneWay);

        public string UnitText
        {
            get => (string)GetValue(UnitTextProperty);
            set => SetValue(UnitTextProperty, value);
        }

        public static readonly BindableProperty CountTextProperty = BindableProperty.Create("CountText", typeof(string), typeof(UOMButton), null, BindingMode.OneWay);

        public string CountText
        {
            get => (string)GetValue(CountTextProperty);
            set => SetValue(CountTextProperty, value);
        }

        /// <summary>
        /// The three text colours and three back colours all default to white, so a state whose
        /// colour is left unset shows white.
        /// </summary>
        public static readonly BindableProperty EnabledTextColorProperty = BindableProperty.Create("EnabledTextColor", typeof(Color), typeof(NavigationButton), Color.White, BindingMode.OneWay);

        public Color EnabledTextColor
        {
            get => (Color)GetValue(EnabledTextColorProperty);
            set => SetValue(EnabledTextColorProperty, value);
        }

        public static readonly BindableProperty DisabledTextColorProperty = BindableProperty.Create("DisabledTextColor", typeof(Color), typeof(NavigationButton), Color.White, BindingMode.OneWay);

        public Color DisabledTextColor
        {
            get => (Color)GetValue(DisabledTextColorProperty);
            set => SetValue(DisabledTextColorProperty, value);
        }

        public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create("SelectedTextColor", typeof(Color), typeof(NavigationButton), Color.White, BindingMode.OneWay);

        public Color SelectedTextColor
        {
            get
            {
                return (Color)GetValue(SelectedTextColorProperty);
            }
            set
            {
                SetValue(SelectedTextColorProperty, value);
            }
        }

        public static readonly BindableProperty EnabledBackColorProperty = BindableProperty.Create("EnabledBackColor", typeof(Color), typeof(NavigationButton), Color.White, BindingMode.OneWay);

        public Color EnabledBackColor
        {
            get => (Color)GetValue(EnabledBackColorProperty);
            set => SetValue(EnabledBackColorProperty, value);
        }

        public static readonly BindableProperty DisabledBackColorProperty = BindableProperty.Create("DisabledBackColor", typeof(Color), typeof(NavigationButton), Color.White, BindingMode.OneWay);

        public Color DisabledBackColor
        {
            get => (Color)GetValue(DisabledBackColorProperty);
            set => SetValue(DisabledBackColorProperty, value);
        }

        public static readonly BindableProperty SelectedBackColorProperty = BindableProperty.Create("SelectedBackColor", typeof(Color), typeof(NavigationButton), Color.White, BindingMode.OneWay);

        public Color SelectedBackColor
        {
            get => (Color)GetValue(SelectedBackColorProperty);
            set => SetValue(SelectedBackColorProperty, value);
        }

        /// <summary>
        /// This flag starts false, so taps are ignored until a binding or setter turns it on. It is
        /// separate from the inherited IsEnabled, and both are checked on tap.
        /// </summary>
        public static readonly BindableProperty EnabledProperty = BindableProperty.Create("Enabled", typeof(bool), typeof(UOMButton), false, BindingMode.OneWay);

        public bool Enabled
        {
            get => (bool)GetValue(EnabledProperty);
            set => SetValue(EnabledProperty, value);
        }

        /// <summary>
        /// Selected is stored only. The tap handler neither reads nor changes it, so any toggling
        /// on tap must happen elsewhere.
        /// </summary>
        public static readonly BindableProperty SelectedProperty = BindableProperty.Create("Selected", typeof(bool), typeof(UOMButton), false, BindingMode.OneWay);

        public bool Selected
        {
            get => (bool)GetValue(SelectedProperty);
            set => SetValue(SelectedProperty, value);
        }

        #endregion Public Properties
        #region Constructors

        public UOMButton()
        {
            // Builds the compiled XAML tree. Until this runs, the child elements that raise the
            // tap event do not exist.
            InitializeComponent();
        }

        #endregion Constructors
        #region Private Methods

        /// <summary>
        /// The sender and event args are ignored. Which button was tapped is identified only
        /// through ClassId, so each instance needs a ClassId that Change.ToInt32 can convert.
        /// </summary>
        private void TapImage_Tapped(object sender, EventArgs e)
        {
            // Both flags must be true. For example, IsEnabled true with Enabled left at its
            // default of false does nothing.
            if (IsEnabled && Enabled)
            {
                // The conversion runs before the null check on Command. A ClassId that cannot be
                // converted is therefore handled by Change.ToInt32 even when no command is bound.
                int v = Change.ToInt32(this.ClassId);

                #region Command
                if (Command == null)
                    return;

                // CanExecute is checked with the same value that Execute would receive, so the
                // command can refuse particular unit ids.
                if (Command != null && Command.CanExecute(v))
                    Command.Execute(v);
                #endregion
            }
        }
        #endregion Private Methods
    }
}
