using Android.Content;
using CustomRenderer.Droid;
using Shared.Controls.Frames;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(GestureFrame), typeof(GestureFrameRenderer))]
namespace CustomRenderer.Droid
{
    /// <summary>
    /// Shows a GestureFrame and hands its native view's long click to the frame as a long press.
    /// </summary>
    public class GestureFrameRenderer : VisualElementRenderer<GestureFrame>
    {
        public GestureFrameRenderer(Context context) : base(context)
        {
            LongClick += (sender, e) => Element?.SendLongPress();
        }
    }
}
