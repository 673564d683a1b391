// Stand-in for the non-generic BarcodeReader of ZXing.Net's Android build: the served package's generic reader does the decoding.
namespace ZXing
{
	public class BarcodeReader : BarcodeReaderGeneric, IBarcodeReader
	{
	}
}
