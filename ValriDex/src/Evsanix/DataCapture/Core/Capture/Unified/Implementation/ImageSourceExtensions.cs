/*
 * Picks the Xamarin.Forms image source handler that matches an ImageSource's concrete type. Each
 * handler is created lazily on first request and then shared by every later call.
 */
using System;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal static class ImageSourceExtensions
    {
        public static IImageSourceHandler GetHandler(this ImageSource source)
        {
            // The type tests run in this order and also match subclasses; an ImageSource of any
            // other type throws NotSupportedException.
            if (source is UriImageSource)
            {
                return UriImageLoader.Value;
            }
            if (source is FileImageSource)
            {
                return FileImageLoader.Value;
            }
            if (source is StreamImageSource)
            {
                return StreamImageLoader.Value;
            }

            throw new NotSupportedException("Unrecognized ImageSource value.");
        }

        /// <summary>
        /// PublicationOnly lets concurrent first calls each run the factory, but only one instance
        /// is stored and returned to all of them.
        /// </summary>
        private static readonly Lazy<ImageLoaderSourceHandler> UriImageLoader = new Lazy<ImageLoaderSourceHandler>(
            () => { return new ImageLoaderSourceHandler(); }, LazyThreadSafetyMode.PublicationOnly);

        private static readonly Lazy<FileImageSourceHandler> FileImageLoader = new Lazy<FileImageSourceHandler>(
            () => { return new FileImageSourceHandler(); }, LazyThreadSafetyMode.PublicationOnly);

        private static readonly Lazy<StreamImagesourceHandler> StreamImageLoader = new Lazy<StreamImagesourceHandler>(
            () => { return new StreamImagesourceHandler(); }, LazyThreadSafetyMode.PublicationOnly);
    }
}
