/*
 * Describes one entry of a side menu as a bindable object, so views bound to Text, Tag, Alert,
 * Warning, Enabled or Visible update when these change. Each CLR property reads and writes its
 * BindableProperty through GetValue and SetValue. Height derives the row height from whether Text
 * is set.
 */
using Xamarin.Forms;

namespace Shared.Legacy.Objects
{
    public class HamburgerMenuItem : BindableObject
    {
        /// <summary>
        /// Each property is registered with its name, value type, owner type and default; bindings
        /// find it by that name string. Text and Tag default to empty strings.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create("Text", typeof(string), typeof(HamburgerMenuItem), "");

        public static readonly BindableProperty TagProperty =
            BindableProperty.Create("Tag", typeof(string), typeof(HamburgerMenuItem), "");

        /// <summary>
        /// Alert and Warning start off.
        /// </summary>
        public static readonly BindableProperty AlertProperty =
            BindableProperty.Create("Alert", typeof(bool), typeof(HamburgerMenuItem), false);

        public static readonly BindableProperty WarningProperty =
            BindableProperty.Create("Warning", typeof(bool), typeof(HamburgerMenuItem), false);

        /// <summary>
        /// Enabled and Visible start on, so a new item is shown and usable without setting them.
        /// </summary>
        public static readonly BindableProperty EnabledProperty =
            BindableProperty.Create("Enabled", typeof(bool), typeof(HamburgerMenuItem), true);

        public static readonly BindableProperty VisibleProperty =
            BindableProperty.Create("Visible", typeof(bool), typeof(HamburgerMenuItem), true);

        /// <summary>
        /// Without text the item is a gap between groups of a menu.
        /// </summary>
        public HamburgerMenuItem()
        {
        }

        /// <summary>
        /// Sets Text through the bindable property, so the item gets the full row height.
        /// </summary>
        public HamburgerMenuItem(string text)
        {
            Text = text;
        }

        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        public string Tag
        {
            get
            {
                return (string)GetValue(TagProperty);
            }
            set
            {
                SetValue(TagProperty, value);
            }
        }

        public bool Alert
        {
            get
            {
                return (bool)GetValue(AlertProperty);
            }
            set
            {
                SetValue(AlertProperty, value);
            }
        }

        public bool Warning
        {
            get
            {
                return (bool)GetValue(WarningProperty);
            }
            set
            {
                SetValue(WarningProperty, value);
            }
        }

        public bool Enabled
        {
            get
            {
                return (bool)GetValue(EnabledProperty);
            }
            set
            {
                SetValue(EnabledProperty, value);
            }
        }

        public bool Visible
        {
            get
            {
                return (bool)GetValue(VisibleProperty);
            }
            set
            {
                SetValue(VisibleProperty, value);
            }
        }

        /// <summary>
        /// An empty or null Text gives 25 for a gap row and anything else gives 50; Height is not
        /// bindable and raises no change, so a binding will not see it update when Text changes
        /// later.
        /// </summary>
        public double Height
        {
            get
            {
                if (string.IsNullOrEmpty(Text))
                {
                    return 25;
                }

                return 50;
            }
        }
    }
}
