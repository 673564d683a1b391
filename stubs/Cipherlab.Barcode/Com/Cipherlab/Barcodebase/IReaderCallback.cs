// Stand-in for the Cipherlab reader SDK's callback: the reader hands each decoded read to it.
namespace Com.Cipherlab.Barcodebase
{
	public interface IReaderCallback
	{
		void OnDecodeComplete(string data);
	}
}
