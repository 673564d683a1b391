// Stand-in for the Cipherlab reader SDK's ReaderManager: keeps the output settings and the reader callback, and reads
// no hardware. The host plays the reader service: RaiseServiceConnected sends its connected broadcast, Decode hands a read to the callback.
using Android.Content;
using Com.Cipherlab.Barcode.Decoder;
using Com.Cipherlab.Barcode.Decoderparams;
using Com.Cipherlab.Barcodebase;

namespace Com.Cipherlab.Barcode
{
	public class ReaderManager : Java.Lang.Object
	{
		static ReaderManager instance;

		Context context;
		KeyboardEmulationType keyboardEmulation;
		IReaderCallback readerCallback;

		// One manager per app; the latest context is the one that hears the service.
		public static ReaderManager InitInstance(Context context)
		{
			instance ??= new ReaderManager();
			instance.context = context;
			return instance;
		}

		public void Get_ReaderOutputConfiguration(ReaderOutputConfiguration configuration) => configuration.EnableKeyboardEmulation = keyboardEmulation;

		public void Set_ReaderOutputConfiguration(ReaderOutputConfiguration configuration) => keyboardEmulation = configuration.EnableKeyboardEmulation;

		public void SetReaderCallback(IReaderCallback callback) => readerCallback = callback;

		// Host side: the reader service is bound and says so through the context given to InitInstance.
		public void RaiseServiceConnected() => context.SendBroadcast(new Intent("com.cipherlab.barcodebaseapi.SERVICE_CONNECTED"));

		// Host side: the reader decoded data; the registered callback gets it.
		public void Decode(string data) => readerCallback?.OnDecodeComplete(data);
	}
}
