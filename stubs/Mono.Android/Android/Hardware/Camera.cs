// Stand-in for Mono.Android's Android.Hardware.Camera: a plain camera whose parameters hold their values.
// Open works for ids below NumberOfCameras (settable for the host); DeliverPreviewFrame plays the camera HAL.
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Android.Hardware
{
	public class Camera : Java.Lang.Object
	{
		static readonly HashSet<int> opened = new HashSet<int>();

		readonly int cameraId;
		Parameters parameters = new Parameters();
		IPreviewCallback previewCallback;
		bool previewing;

		Camera(int cameraId) => this.cameraId = cameraId;

		public static int NumberOfCameras { get; set; } = 1;

		public static Camera Open(int cameraId)
		{
			if (cameraId < 0 || cameraId >= NumberOfCameras || !opened.Add(cameraId))
				throw new Java.Lang.RuntimeException("Fail to connect to camera service");
			return new Camera(cameraId);
		}

		public Parameters GetParameters() => parameters.Copy();
		/// <summary>
		/// Any preview size is accepted. Android throws RuntimeException for parameters the camera
		/// rejects.
		/// </summary>
		public void SetParameters(Parameters parameters) => this.parameters = parameters.Copy();
		public void SetPreviewCallback(IPreviewCallback cb) => previewCallback = cb;
		/// <summary>
		/// The callback is dropped, so OnAutoFocusMoving never runs.
		/// </summary>
		public void SetAutoFocusMoveCallback(IAutoFocusMoveCallback cb) { }
		public void SetPreviewDisplay(ISurfaceHolder holder) { }
		public void SetDisplayOrientation(int degrees) { }
		public void StartPreview() => previewing = true;
		public void StopPreview() => previewing = false;
		public void Reconnect() { }
		/// <summary>
		/// Reports success at once on the calling thread, while Android calls back later, after
		/// focusing.
		/// </summary>
		public void AutoFocus(IAutoFocusCallback cb) => cb?.OnAutoFocus(true, this);
		public void CancelAutoFocus() { }

		public void Release()
		{
			previewing = false;
			previewCallback = null;
			opened.Remove(cameraId);
		}

		// Host side: hands one NV21 frame (PreviewSize, 3/2 bytes a pixel) to the preview callback, as the HAL does
		// while the preview runs. Returns whether a callback got it.
		public bool DeliverPreviewFrame(byte[] nv21)
		{
			var cb = previewCallback;
			if (!previewing || cb == null)
				return false;
			cb.OnPreviewFrame(nv21, this);
			return true;
		}

		public sealed class Parameters : Java.Lang.Object
		{
			static readonly IList<Size> supported = new List<Size> { new Size(320, 240), new Size(640, 480), new Size(1280, 720), new Size(1920, 1080) }.AsReadOnly();

			int previewWidth = 640, previewHeight = 480;

			internal Parameters() { }

			public IList<Size> SupportedPreviewSizes => supported;
			public Size PreviewSize => new Size(previewWidth, previewHeight);
			public ImageFormatType PreviewFormat { get; set; } = ImageFormatType.Nv21;
			public int MaxNumFocusAreas => 1;

			public void SetPreviewSize(int width, int height) => (previewWidth, previewHeight) = (width, height);

			internal Parameters Copy() => new Parameters { previewWidth = previewWidth, previewHeight = previewHeight, PreviewFormat = PreviewFormat };
		}

		public class Size : Java.Lang.Object
		{
			internal Size(int width, int height) => (Width, Height) = (width, height);

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public interface IPreviewCallback : IJavaObject
		{
			void OnPreviewFrame(byte[] data, Camera camera);
		}

		public interface IAutoFocusCallback : IJavaObject
		{
			void OnAutoFocus(bool success, Camera camera);
		}

		public interface IAutoFocusMoveCallback : IJavaObject
		{
			void OnAutoFocusMoving(bool start, Camera camera);
		}
	}
}
