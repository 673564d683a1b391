/*
 * Lays out one row of the native expander: the arrow icon at the left or right edge, and the
 * expander's Header view across the remaining width. The Expander property must be set before
 * UpdateIconView runs and before measure, layout or a click, because every one of these reads it.
 * Measuring sizes the icon freely and gives the header the width left over. Layout then places the
 * two side by side according to HeaderIconPosition. A tap starts the ripple and raises the
 * expanding or collapsing event. It leaves IsExpanded to whoever handles that event.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Syncfusion.Platform.Mapping;
using Syncfusion.XForms.Expander;

namespace Syncfusion.XForms.Android.Expander
{
    /// <summary>
    /// Header row of the native expander: holds the header view and the expand icon, and turns a
    /// tap into an Expanding or Collapsing request.
    /// </summary>
    internal class ExpanderHeader : ViewGroup
    {
        private TextView iconView;

        public ExpanderHeader(Context context)
            : base(context)
        {
            // The icon exists from construction but only joins the row when UpdateIconView runs.
            this.iconView = new TextView(context);
            this.Click += this.ExpanderHeader_Click;
        }

        internal SfExpander Expander { get; set; }

        internal TextView IconView
        {
            get { return this.iconView; }
        }

        internal void UpdateIconView()
        {
            this.IconView.SetTextColor(this.Expander.IconColor);
            this.UpdateIconViewDirection(this.Expander.IsExpanded);
            this.UpdateIconViewVisibilityBasedOnIconPosition();
            // The icon is passed at index 0, so it comes first among this row's children.
            this.AddChildView(this.IconView, 0);
        }

        internal void UpdateIconViewDirection(bool isExpanded)
        {
            // The icon shows an up triangle when expanded and a down triangle when collapsed.
            this.IconView.Text = isExpanded ? "\u25B2" : "\u25BC";
        }

        internal void UpdateIconViewVisibilityBasedOnIconPosition()
        {
            // Gone, not Invisible, so measure and layout treat the icon as zero width.
            this.IconView.Visibility = this.Expander.HeaderIconPosition == IconPosition.None ? ViewStates.Gone : ViewStates.Visible;
        }

        internal void UpdateBackgroundColor(Color color)
        {
            this.SetBackgroundColor(color);
        }

        /// <summary>
        /// The expander passes raw sizes (and int.MaxValue) as specs, so only the width is taken
        /// from the spec; the height is the taller of the icon and the header view.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var width = MeasureSpec.GetSize(widthMeasureSpec);
            var unspecified = MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            this.IconView.Measure(unspecified, unspecified);
            // For a width of 400 and a visible icon 40 wide, the header is measured at exactly
            // 360. A hidden icon adds no height.
            var iconWidth = this.IconView.Visibility == ViewStates.Gone ? 0 : this.IconView.MeasuredWidth;
            var height = iconWidth > 0 ? this.IconView.MeasuredHeight : 0;

            // The header is only measured and placed while it is attached to this row.
            if (this.Expander.Header != null && this.Expander.Header.Parent == this)
            {
                this.Expander.Header.Measure(MeasureSpec.MakeMeasureSpec(width - iconWidth, MeasureSpecMode.Exactly), unspecified);
                height = Math.Max(height, this.Expander.Header.MeasuredHeight);
            }

            this.SetMeasuredDimension(width, height);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            var width = right - left;
            var height = bottom - top;
            var iconWidth = this.IconView.Visibility == ViewStates.Gone ? 0 : this.IconView.MeasuredWidth;
            // An icon at the right starts at width minus its width. Any other position puts it at
            // 0.
            var iconLeft = this.Expander.HeaderIconPosition == IconPosition.Right ? width - iconWidth : 0;
            // The icon is centred vertically: with a row height of 60 and an icon height of 20,
            // the icon's top is 20.
            var iconTop = (height - this.IconView.MeasuredHeight) / 2;
            this.IconView.Layout(iconLeft, iconTop, iconLeft + iconWidth, iconTop + this.IconView.MeasuredHeight);

            if (this.Expander.Header != null && this.Expander.Header.Parent == this)
            {
                // With the icon on the left, the header starts after it. Otherwise the header
                // starts at 0 and stops where the icon begins.
                var headerLeft = iconLeft == 0 ? iconWidth : 0;
                this.Expander.Header.Layout(headerLeft, 0, headerLeft + width - iconWidth, height);
            }
        }

        private void ExpanderHeader_Click(object sender, EventArgs e)
        {
            if (this.Expander.EffectsView != null)
            {
                this.Expander.EffectsView.StartRipple();
            }

            // Only the event is raised here, so the expanded state flips only if a handler acts on
            // it.
            if (this.Expander.IsExpanded)
            {
                this.Expander.RaiseCollapsingEvent();
            }
            else
            {
                this.Expander.RaiseExpandingEvent();
            }
        }
    }
}
