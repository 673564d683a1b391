// Stand-in for the Cipherlab reader SDK's output settings.
using Com.Cipherlab.Barcode.Decoder;

namespace Com.Cipherlab.Barcode.Decoderparams
{
	public class ReaderOutputConfiguration : Java.Lang.Object
	{
		public KeyboardEmulationType EnableKeyboardEmulation { get; set; }
	}
}
