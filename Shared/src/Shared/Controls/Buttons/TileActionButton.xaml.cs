/*
 * Pairs a Frame-based tile button with a view model that turns one order item and an action string
 * into everything the button binds to: visibility, text, colors, text size and a tap command. The
 * action string is either a built-in keyword (uom, history, substitute, prebook or component) or a
 * JSON object, which is deserialized into a TileAction describing a custom action. Each display
 * getter switches on that string and reads the item's details, the settings reader or
 * resource-container values. A tap runs the command, which calls the supplied handler; when it
 * returns true, every binding is told to refresh.
 */
using System;
using Shared.Ordering.Elements.Helpers;
using Shared.Setup;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.Buttons
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TileActionButton : Frame
    {
        /// <summary>
        /// InitializeComponent loads the compiled XAML layout, so it must run before any named
        /// child element is used.
        /// </summary>
        public TileActionButton() : base()
        {
            InitializeComponent();
        }
        
    }

    /// <summary>
    /// Every getter is computed on each read and nothing is cached, so a single PropertyChanged
    /// with a null name is enough to make bindings pick up item changes.
    /// </summary>
    public class TileActionViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        private Ordering.Elements.Item item;
        private string action;
        private SettingsReader settingsReader;
        /// <summary>
        /// Set only when the action string starts with "{", and otherwise null; most default switch
        /// branches test this field to tell custom actions from unknown keywords.
        /// </summary>
        private TileAction tileAction;
        private ActionHelper.OnTileActionClickedHandler onClickedHandler;
        /// <summary>
        /// Gates the default branch of IsVisible only, so a custom action with this flag off never
        /// shows, even though Text and colors would still resolve.
        /// </summary>
        private bool allowCustomActions;

        public bool IsVisible
        {
			get
			{
                if (string.IsNullOrEmpty(this.action))
                {
                    return false;
                }

				bool visible = false;

				// Only the five keywords have their own visibility rule; a JSON action string
				// reaches the default branch.
				switch(this.action)
				{
					case "uom":
						visible = this.uomVisible;
						break;
					case "history":
						visible = this.historyVisible;
						break;
					case "substitute":
						visible = this.substituteVisible;
						break;
					case "prebook":
						visible = this.prebookVisible;
						break;
					case "component":
						visible = this.componentVisible;
						break;
					default:
                        if (this.allowCustomActions)
                        {
                            // An item whose ItemDetails holds two or more entries hides custom
                            // actions, whatever the TileAction says.
                            if (this.item.ItemDetails != null && this.item.ItemDetails.Count > 1) { visible = false; break; }

                            // A custom action with empty Text stays hidden, because the button
                            // would otherwise show a blank label.
                            if (this.tileAction != null && !string.IsNullOrEmpty(this.tileAction.Text))
                                visible = true;
                        }

                        break;

				}

				return visible;
			}
        }

        /// <summary>
        /// Returns "action" for any JSON-defined action, so consumers can tell custom taps apart
        /// from the raw keyword strings passed through for built-ins.
        /// </summary>
        public string ActionType
        {
            get
            {
                if (this.tileAction != null)
                {
                    return "action";
                }

                return action;
            }
        }
        public TileAction TileAction
        {
            get
            {
                return this.tileAction;
            }
        }

        public double CornerRadius
        {
            get
            {
                return this.settingsReader.TileButtonCornerRadius;
            }
        }

        
        public string Text
        {
            get
            {
                // An unknown keyword, or a JSON action with no deserialized TileAction, leaves the
                // label empty.
                string text = "";

                switch (this.action)
                {
                    case "uom":
                        text = this.uomText;
                        break;
                    case "history":
                        text = this.historyText;
                        break;
                    case "substitute":
                        text = this.substituteText;
                        break;
                    case "prebook":
                        text = this.prebookText;
                        break;
                    case "component":
                        text = this.componentText;
                        break;
                    default:
                        if (this.tileAction != null)
                        {
                            text = this.tileAction.Text;
                        }

                        break;

                }

                return text;
            }
        }

        public Color TextColor
        {
            get
            {
                // For "uom" and "substitute", the default branch runs with a null TileAction, so
                // the text stays black.
                Color color = Color.Black;

                switch (this.action)
                {
                    case "history":
                        color = this.settingsReader.HistoryForecolor.Value;
                        break;
                    case "prebook":
                        color = this.settingsReader.PrebookForecolor.Value;
                        break;
                    case "component":
                        color = this.settingsReader.ComponentForecolor.Value;
                        break;
                    default:
                        if (this.tileAction != null)
                        {
                            color = this.tileAction.ForecolorValue;
                        }

                        break;

                }

                return color;
            }
        }
        public Color BackgroundColor
        {
            get
            {
                // The substitute color is a fixed hex literal here and in BorderColor, not a value
                // read from settings.
                Color color = Color.White;

                switch (this.action)
                {
                    case "uom":
                        color = this.uomBackColor;
                        break;
                    case "history":
                        color = this.settingsReader.HistoryBackcolor.Value;
                        break;
                    case "substitute":
                        color = Color.FromHex("#ffe933");
                        break;
                    case "prebook":
                        color = this.settingsReader.PrebookBackcolor.Value;
                        break;
                    case "component":
                        color = this.settingsReader.ComponentBackcolor.Value;
                        break;
                    default:
                        if (this.tileAction != null)
                        {
                            color = this.tileAction.BackcolorValue;
                        }

                        break;

                }

                return color;
            }
        }
        public Color BorderColor
        {
            get
            {
                Color color = Color.White;

                switch (this.action)
                {
                    // The uom border reuses the uom background, so the border blends into the
                    // fill.
                    case "uom":
                        color = this.uomBackColor;
                        break;
                    case "history":
                        color = this.settingsReader.HistoryBordercolor.Value;
                        break;
                    case "substitute":
                        color = Color.FromHex("#ffe933");
                        break;
                    case "prebook":
                        color = this.settingsReader.PrebookBordercolor.Value;
                        break;
                    case "component":
                        color = this.settingsReader.ComponentBordercolor.Value;
                        break;
                    default:
                        if (this.tileAction != null)
                        {
                            color = this.tileAction.BordercolorValue;
                        }

                        break;

                }

                return color;
            }
        }

        /// <summary>
        /// The uom label is a short unit code, so it gets size 20; every other action gets 10 to
        /// fit multi-line text.
        /// </summary>
        public double TextSize
        {
            get
            {
                if (this.action == "uom")
                {
                    return 20;
                }

                return 10;
            }
        }

        public Commands.TapCommand ActionCommand { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// action must not be null, because StartsWith is called on it before any other check.
        /// </summary>
        public TileActionViewModel(Ordering.Elements.Item item, string action, ActionHelper.OnTileActionClickedHandler onClickedHandler, bool allowCustomActions)
        {
            this.item = item;
            this.action = action;
            this.onClickedHandler = onClickedHandler;
            this.allowCustomActions = allowCustomActions;
            this.settingsReader = new SettingsReader(Settings.Instance);

            // A leading brace is the only test for a custom action; JSON that does not map onto
            // TileAction is handed to the deserializer as is.
            if (action.StartsWith("{"))
            {
                this.tileAction = Serializers.JSON.Deserialize<TileAction>(action);
            }

            // Every action gets a 1000 delay on its TapCommand except "uom", which gets 0.
            double delay = 1000;

            if (action == "uom")
            {
                delay = 0;
            }

            this.ActionCommand = new Commands.TapCommand(new Action(this.actionMethod),delay);

        }

        private void actionMethod()
        {
            // The null-conditional call yields null when no handler was given, and the refresh
            // below is skipped in that case.
            bool? result = this.onClickedHandler?.Invoke(this);

            if (result != null && result.Value)
            {
                // A null property name tells bindings that all properties may have changed, so
                // visibility, text and colors are all re-read after a handled tap.
                this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(null));
            }
        }



        private bool uomVisible
        {
            get
            {
                // This check is repeated inside uomText; here it keeps the result false even
                // though uomText would already return "".
                if (item.Details == null)
                {
                    return false;
                }

                if (!string.IsNullOrEmpty(uomText))
                {
                    return true;
                }

                return false;
            }
        }
        private string uomText
        {
            get
            {
                // UOM selects which of the three unit strings to show; 0, a negative value or
                // anything above 3 gives "" and so hides the button.
                int uom = this.item.UOM;

                if (this.item.Details != null && uom > 0)
                {
                    switch (uom)
                    {
                        case 1:
                            return item.Details.UOM1;
                        case 2:
                            return item.Details.UOM2;
                        case 3:
                            return item.Details.UOM3;
                    }

                }

                return "";
            }
        }

        public Color uomBackColor
        {
            get
            {
                int uom = item.UOM;

                // Preloaded with colorUom1, so a UOM outside 1 to 3 still gets the first unit
                // color rather than a default.
                Color color = Resources.ResourceContainer.Get<Color>("colorUom1");

                switch (uom)
                {
                    case 1:
                        color = Resources.ResourceContainer.Get<Color>("colorUom1");
                        break;
                    case 2:
                        color = Resources.ResourceContainer.Get<Color>("colorUom2");
                        break;
                    case 3:
                        color = Resources.ResourceContainer.Get<Color>("colorUom3");
                        break;

                }

                return color;
            }
        }

        /// <summary>
        /// Visible only when at least one history entry exists, so historyText can index entry 0
        /// without a bounds check.
        /// </summary>
        public bool historyVisible
        {
            get
            {
                if (this.item.Details == null || this.item.Details.HistoryList == null || this.item.Details.HistoryList.Count == 0)
                {
                    return false;
                }

                return true;
            }
        }
        public string historyText
        {
            get
            {
                if (!this.historyVisible)
                {
                    return "";
                }

                string historyText = Resources.ResourceContainer.Get<string>("historyText");

                string text = "";
                // Only the first history entry is shown: its own Text if present, otherwise a
                // built string, for example Qty 3 gives "3 on " followed by the entry's Date
                // value.
                if (!string.IsNullOrEmpty(this.item.Details.HistoryList[0].Text))
                {
                    text = this.item.Details.HistoryList[0].Text;
                }
                else
                {
                    text = this.item.Details.HistoryList[0].Qty + " on " + this.item.Details.HistoryList[0].Date;
                }

                // The resource label goes on its own line above the entry text only when it
                // exists; with no label, the entry text stands alone.
                if (!string.IsNullOrEmpty(historyText))
                {
                    return historyText + "\r\n" + text;
                }


                return text;

            }
        }

        public bool substituteVisible
        {
            get
            {
                // A non-empty OriginalItem marks the item as replaced, and the button then names
                // the item it stands in for.
                if (string.IsNullOrEmpty(this.item.OriginalItem))
                {
                    return false;
                }

                return true;
            }
        }
        public string substituteText
        {
            get
            {
                // Produces two lines: the fixed word SUBBED, then the original item's identifier.
                return "SUBBED" + "\r\n" + this.item.OriginalItem;
            }
        }

        public bool prebookVisible
        {
            get
            {
                if (this.item.Details == null || this.item.Details.ForceOutList == null || this.item.Details.ForceOutList.Count == 0)
                {
                    return false;
                }

                return true;
            }
        }
        public string prebookText
        {
            get
            {
                // The guard keeps ForceOutList[0] below from being read on a missing or empty
                // list.
                if (!this.prebookVisible)
                {
                    return "";
                }

                string prebookText = Resources.ResourceContainer.Get<string>("prebookText");
                string text = this.item.Details.ForceOutList[0].Qty + " on " + this.item.Details.ForceOutList[0].Date;

                // Unlike historyText, the resource label is always prepended, so an empty label
                // leaves the text starting with a line break.
                return prebookText + "\r\n" + text;

            }
        }

        public bool componentVisible
        {
            get
            {
                if (this.item.Details == null || this.item.Details.ComponentList == null || this.item.Details.ComponentList.Count == 0)
                {
                    return false;
                }

                return true;
            }
        }
        public string componentText
        {
            get
            {
                if (!this.componentVisible)
                {
                    return "";
                }

                string componentText = Resources.ResourceContainer.Get<string>("componentText");
                // Shows only how many components there are, for example four components give the
                // label, a line break and "4".
                string text = this.item.Details.ComponentList.Count.ToString() ?? "";

                return componentText + "\r\n" + text;

            }
        }
    }

    /// <summary>
    /// Holds the fields read from a JSON action string; the string-valued colors are turned into
    /// Color values by the getters below.
    /// </summary>
    public class TileAction
    {
        public string Text { get; set; }
        public string Action { get; set; }

        public string Property { get; set; }
        public string Backcolor { get; set; }
        public string Bordercolor { get; set; }
        public string Forecolor { get; set; }

        public Color BackcolorValue
        {
            get
            {
                // A missing background falls back to white, matching the default in
                // BackgroundColor.
                if (string.IsNullOrEmpty(this.Backcolor))
                {
                    return Color.White;
                }

                return Color.FromHex(this.Backcolor);

            }
        }

        public Color BordercolorValue
        {
            get
            {
                // A missing border takes the background color, which in turn may fall back to
                // white, so the border blends into the fill.
                if (string.IsNullOrEmpty(this.Bordercolor))
                {

                    return this.BackcolorValue;
                }

                return Color.FromHex(this.Bordercolor);

            }
        }
        public Color ForecolorValue
        {
            get
            {
                // A missing text color falls back to black, the same default TextColor uses.
                if (string.IsNullOrEmpty(this.Forecolor))
                {
                    return Color.Black;
                }

                return Color.FromHex(this.Forecolor);

            }
        }
    }
}
