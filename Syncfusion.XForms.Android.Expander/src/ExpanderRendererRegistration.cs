using Syncfusion.XForms.Android.Expander;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(Syncfusion.XForms.Expander.SfExpander), typeof(ExpanderRenderer))]
[assembly: ExportRenderer(typeof(Syncfusion.XForms.Expander.SfExpander), typeof(MaterialExpanderRenderer), new[] { typeof(VisualMarker.MaterialVisual) })]
