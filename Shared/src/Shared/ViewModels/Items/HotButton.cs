using Shared.Commands;
using Shared.WebApi.Objects;

namespace Shared.ViewModels.Items
{
    // Class representing a Hot button that gets displayed on the screen
    public class HotButton
    {
        public string Description { get; set; }
        public int Priority { get; set; }
        /// <summary>
        /// Only one of Filter and Sort is set, by whichever constructor ran; the other stays null.
        /// </summary>
        public ItemBrowseFilter Filter { get; private set; }
        public ItemBrowseSort Sort { get; private set; }
        public TapCommand TappedCommand { get; set; }

        // Delegate for handling taps
        public delegate void OnHotButtonTappedHandler(HotButton button);
        private OnHotButtonTappedHandler onTapped;

        // Constructor for a hot button that represents a filter
        public HotButton(ItemBrowseFilter filter, OnHotButtonTappedHandler onTapped)
        {
            Filter = filter;
            this.onTapped = onTapped;

            // Label and priority are copied once here, and a null filter throws here.
            Description = filter.Description;
            Priority = filter.HotAction;
            // The 1000 sets the window within which repeated taps are ignored.
            TappedCommand = new TapCommand(() => tappedMethod(), 1000);
        }

        // Constructor for a hot button that represents a sort
        public HotButton(ItemBrowseSort sort, OnHotButtonTappedHandler onTapped)
        {
            Sort = sort;
            this.onTapped = onTapped;

            Description = sort.Description;
            Priority = sort.HotAction;
            TappedCommand = new TapCommand(() => tappedMethod(), 1000);
        }

        // Handle a button being tapped
        private void tappedMethod()
        {
            // With no handler given, a tap does nothing.
            onTapped?.Invoke(this);
        }
    }
}
