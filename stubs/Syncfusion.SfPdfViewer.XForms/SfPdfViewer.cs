// Stand-in for Syncfusion's SfPdfViewer: it holds the document stream and shows a line saying a PDF is open.
// It renders no pages.
using System.IO;
using Xamarin.Forms;

namespace Syncfusion.SfPdfViewer.XForms
{
	public class SfPdfViewer : ContentView
	{
		public static readonly BindableProperty InputFileStreamProperty = BindableProperty.Create(nameof(InputFileStream), typeof(Stream), typeof(SfPdfViewer), null,
			propertyChanged: (bindable, oldValue, newValue) => ((SfPdfViewer)bindable).Content = newValue == null ? null : new Label { Text = "PDF document" });

		public Stream InputFileStream
		{
			get => (Stream)GetValue(InputFileStreamProperty);
			set => SetValue(InputFileStreamProperty, value);
		}

		public bool PreserveSignaturePadOrientation { get; set; }

		public bool BookmarkPaneVisible { get; set; }
	}
}
