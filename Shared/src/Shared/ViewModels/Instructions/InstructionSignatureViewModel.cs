using System.Linq;
using Shared.Commands;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.Serializers;
using SignaturePad.Forms;
using Xamarin.Forms;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A prompt answered by a signature on the page's pad; the answer is its strokes (JSON lists
    /// of points), none while the pad is blank.
    /// </summary>
    public class InstructionSignatureViewModel : InstructionBaseViewModel
    {
        private SignaturePadView signatureView;

        public TapCommand OkayCommand { get; set; }

        public InstructionSignatureViewModel(INavigation navigation, Header header, Instruction instruction, SignaturePadView signatureView, bool keepAliveOnDone)
            : base(navigation, header, instruction, keepAliveOnDone)
        {
            this.signatureView = signatureView;
            OkayCommand = new TapCommand(() => done(signatureView.IsBlank ? "" : JSON.Serialize(signatureView.Strokes.Select(x => x.ToList()).ToList())));
        }
    }
}
