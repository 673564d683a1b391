/*
 * Binds the abstract Java class NativeBarcodeFilterOverlaySettingsBrush, which declares no
 * abstract members here. Its main job is a static factory that builds overlay settings from a
 * brush. Managed subclasses are created through the public constructor, which also makes the
 * matching Java object, and the runtime wraps existing Java objects through the protected one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeFilterOverlaySettingsBrush : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush", typeof (NativeBarcodeFilterOverlaySettingsBrush));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NativeBarcodeFilterOverlaySettingsBrush (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeFilterOverlaySettingsBrush () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips Java construction when a handle is already set, as in
			// NativeBarcodeFilterOverlaySettings, so an object Java is activating is not created
			// twice.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Takes a NativeBrush but returns NativeBarcodeFilterOverlaySettings, not this class; the
		/// returned local reference is taken over by that wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings Create (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0)
		{
			const string __id = "create.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null brush goes to Java as a null reference instead of being dereferenced in
				// .NET.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings> (_result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the brush wrapper alive until the Java call returns, since only its raw
				// handle was passed.
				GC.KeepAlive (p0);
			}
		}
	}
}
