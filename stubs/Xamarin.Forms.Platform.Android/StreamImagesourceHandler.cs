// Stand-in for the Forms Android stream image loader: decodes the stream the source opens.
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;

namespace Xamarin.Forms.Platform.Android
{
	public sealed class StreamImagesourceHandler : IImageSourceHandler
	{
		public async Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
		{
			using (Stream stream = await ((IStreamImageSource)imagesource).GetStreamAsync(cancelationToken))
				return ImageLoaderSourceHandler.Decode(stream);
		}
	}
}
