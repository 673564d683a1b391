// Stand-in for the Forms Android file image loader: decodes the file the source names.
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;

namespace Xamarin.Forms.Platform.Android
{
	public sealed class FileImageSourceHandler : IImageSourceHandler
	{
		public Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken))
		{
			byte[] bytes = File.ReadAllBytes(((FileImageSource)imagesource).File);
			return Task.FromResult(BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length));
		}
	}
}
