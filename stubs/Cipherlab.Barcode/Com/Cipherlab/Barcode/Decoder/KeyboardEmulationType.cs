// Stand-in for the Cipherlab reader SDK's output modes: none, or reads typed through the input method.
namespace Com.Cipherlab.Barcode.Decoder
{
	public enum KeyboardEmulationType
	{
		None,
		InputMethod,
	}
}
