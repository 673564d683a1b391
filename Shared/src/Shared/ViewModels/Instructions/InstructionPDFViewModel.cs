/*
 * Shows the document named by the prompt's parameter. If the grid holds a PDF viewer, the document
 * is downloaded and exposed as a stream; otherwise a button opens it by address. OKAY submits the
 * current local time.
 */
using System;
using System.IO;
using System.Linq;
using Shared.Commands;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.WebApi;
using Syncfusion.SfPdfViewer.XForms;
using Xamarin.Forms;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A prompt that shows the PDF document at the address its parameter holds; COMPLETE answers
    /// it with the time it was read. Where the page has no viewer, a button opens the document
    /// elsewhere.
    /// </summary>
    public class InstructionPDFViewModel : InstructionBaseViewModel
    {
        private Stream documentStream;

        public Stream DocumentStream
        {
            get
            {
                return documentStream;
            }
        }

        public TapCommand OkayCommand { get; set; }

        public InstructionPDFViewModel(INavigation navigation, Header header, Instruction instruction, Grid gridView, bool keepAliveOnDone)
            : base(navigation, header, instruction, keepAliveOnDone)
        {
            // The answer records when OKAY was pressed, e.g. "2024-03-05 14:07". It is available
            // even when there is no document.
            OkayCommand = new TapCommand(() => done(DateTime.Now.ToString("yyyy-MM-dd HH:mm")));

            // Without a parameter there is nothing to load, so neither the viewer is filled nor
            // the button added.
            if (string.IsNullOrEmpty(instruction.Parameter))
                return;

            if (gridView.Children.OfType<SfPdfViewer>().Any())
            {
                loadDocument();
            }
            else
            {
                Button open = new Button { Text = "OPEN DOCUMENT" };
                // The parameter is resolved relative to the supplier's service URL.
                open.Clicked += (sender, e) => Device.OpenUri(new Uri(new Uri(settings.Supplier.ServiceUrl ?? ""), instruction.Parameter));
                // Placed in column 0 of row 1, spanning two columns.
                gridView.Children.Add(open, 0, 2, 1, 2);
            }
        }

        /// <summary>
        /// Runs without being awaited by the constructor. Any load error is caught here and shown
        /// as an alert, so it never escapes the async void method.
        /// </summary>
        private async void loadDocument()
        {
            try
            {
                documentStream = new MemoryStream(await new WebApiActivate().Asset(instruction.Parameter));
                // The stream is assigned after construction, so the viewer only picks it up
                // through this change notice.
                NotifyPropertyChanged("DocumentStream");
            }
            catch (Exception)
            {
                await DisplayAlert(instruction.Description, "The document could not be loaded.", "OKAY");
            }
        }
    }
}
