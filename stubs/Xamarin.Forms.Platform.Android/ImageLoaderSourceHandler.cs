// Stand-in for the Forms Android URI image loader: decodes what the source's address returns.
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;

namespace Xamarin.Forms.Platform.Android
{
	public sealed class ImageLoaderSourceHandler : IImageSourceHandler
	{
		public async Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
		{
			// Casts directly: a non-URI source throws here, where Forms returns null.
			using (Stream stream = await ((UriImageSource)imagesource).GetStreamAsync(cancelationToken))
				return Decode(stream);
		}

		internal static Bitmap Decode(Stream stream)
		{
			if (stream == null)
				return null;
			var buffer = new MemoryStream();
			stream.CopyTo(buffer);
			return BitmapFactory.DecodeByteArray(buffer.ToArray(), 0, (int)buffer.Length);
		}
	}
}
