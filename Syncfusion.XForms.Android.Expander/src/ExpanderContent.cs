using Android.Content;
using Android.Views;

namespace Syncfusion.XForms.Android.Expander
{
    /// <summary>
    /// Holds the content view of the native expander. It measures 0 high while collapsed, so the
    /// collapsed frame is only the header; the content keeps its own height and is clipped.
    /// </summary>
    internal class ExpanderContent : ViewGroup
    {
        public ExpanderContent(Context context)
            : base(context)
        {
        }

        internal SfExpander Expander { get; set; }

        /// <summary>
        /// As for the header, only the width is taken from the spec.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var width = MeasureSpec.GetSize(widthMeasureSpec);
            var height = 0;
            var content = this.Expander.Content;

            if (content != null && content.Parent == this)
            {
                content.Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
                height = this.Expander.IsExpanded ? content.MeasuredHeight : 0;
            }

            this.SetMeasuredDimension(width, height);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            var content = this.Expander.Content;

            if (content != null && content.Parent == this)
            {
                content.Layout(0, 0, right - left, content.MeasuredHeight);
            }
        }
    }
}
