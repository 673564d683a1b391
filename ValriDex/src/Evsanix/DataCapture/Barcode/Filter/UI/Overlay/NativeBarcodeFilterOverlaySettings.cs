/*
 * Binds the abstract Java class NativeBarcodeFilterOverlaySettings in both directions. Managed
 * code reaches Java through Create(), while a managed subclass supplies Brush, OverlayType and
 * SetBarcodeFilterHighlightType. Java reaches those overrides through the static n_ callbacks.
 * Each Register attribute names a Get...Handler method, which the runtime calls to obtain a
 * delegate; each handler builds its delegate once and caches it in a static cb_ field. A callback
 * wraps the incoming JNI handles, calls the abstract member and, for getters, hands the result
 * back to Java as a new local JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeFilterOverlaySettings : global::Java.Lang.Object {
		/// <summary>
		/// Shared cache of JNI class and method IDs for this class, keyed by the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings", typeof (NativeBarcodeFilterOverlaySettings));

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

		/// <summary>
		/// Wraps an existing Java object. It is protected, so only subclasses such as the Invoker
		/// pass a handle through it.
		/// </summary>
		protected NativeBarcodeFilterOverlaySettings (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object for a newly constructed managed instance. The base call starts
		/// with no handle. A handle that is already set means Java is constructing this object and
		/// attaching the managed peer, so returning early avoids creating a second Java instance.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeFilterOverlaySettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get its own corresponding Java
			// class rather than this base class. The handle is set before FinishCreateInstance
			// runs the Java constructor, so callbacks made during construction can find this
			// managed object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the getBrush callback, built on first request by GetGetBrushHandler.
		/// </summary>
		static Delegate cb_getBrush;
#pragma warning disable 0169
		static Delegate GetGetBrushHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetBrush so that managed exceptions thrown
			// inside it are handled at the JNI boundary instead of unwinding through Java frames.
			if (cb_getBrush == null)
				cb_getBrush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBrush);
			return cb_getBrush;
		}

		static IntPtr n_GetBrush (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the Java caller's frame, so the wrapper
			// must not delete it.
			global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a fresh local reference to the subclass's brush, for the Java side to
			// consume.
			return JNIEnv.ToLocalJniHandle (__this.Brush);
		}
#pragma warning restore 0169

		static Delegate cb_setBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
#pragma warning disable 0169
		static Delegate GetSetBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler ()
		{
			if (cb_setBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
				cb_setBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_);
			return cb_setBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		}

		static void n_SetBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming brush handle is wrapped without taking ownership and then passed to the
			// subclass's Brush setter.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Brush = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable in both directions: Java may pass no brush, and a subclass may return none. The
		/// third Register argument names the handler that links each accessor to its callback.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? Brush {
			[global::Android.Runtime.Register ("getBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetBrushHandler")] get;
			[global::Android.Runtime.Register ("setBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")] set;
		}

		static Delegate cb_getOverlayType;
#pragma warning disable 0169
		static Delegate GetGetOverlayTypeHandler ()
		{
			if (cb_getOverlayType == null)
				cb_getOverlayType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOverlayType);
			return cb_getOverlayType;
		}

		static IntPtr n_GetOverlayType (IntPtr jnienv, IntPtr native__this)
		{
			global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same shape as n_GetBrush, returning the subclass's OverlayType as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.OverlayType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only, so only a getOverlayType callback exists; Java's write path for a highlight
		/// type is SetBarcodeFilterHighlightType.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterHighlightType OverlayType {
			[global::Android.Runtime.Register ("getOverlayType", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType;", "GetGetOverlayTypeHandler")] get;
		}

		[global::Android.Runtime.Register ("create", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings Create ()
		{
			const string __id = "create.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings;";
			try {
				// Because this class is abstract, the runtime wraps the result in the Invoker
				// subclass, whose members forward back to Java.
				JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings> (_result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate cb_setBarcodeFilterHighlightType_Lcom_evsanix_datacapture_barcode_filter_ui_overlay_NativeBarcodeFilterHighlightType_;
#pragma warning disable 0169
		static Delegate GetSetBarcodeFilterHighlightType_Lcom_evsanix_datacapture_barcode_filter_ui_overlay_NativeBarcodeFilterHighlightType_Handler ()
		{
			if (cb_setBarcodeFilterHighlightType_Lcom_evsanix_datacapture_barcode_filter_ui_overlay_NativeBarcodeFilterHighlightType_ == null)
				cb_setBarcodeFilterHighlightType_Lcom_evsanix_datacapture_barcode_filter_ui_overlay_NativeBarcodeFilterHighlightType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBarcodeFilterHighlightType_Lcom_evsanix_datacapture_barcode_filter_ui_overlay_NativeBarcodeFilterHighlightType_);
			return cb_setBarcodeFilterHighlightType_Lcom_evsanix_datacapture_barcode_filter_ui_overlay_NativeBarcodeFilterHighlightType_;
		}

		static void n_SetBarcodeFilterHighlightType_Lcom_evsanix_datacapture_barcode_filter_ui_overlay_NativeBarcodeFilterHighlightType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterOverlaySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the highlight type handle without taking ownership and passes it to the
			// subclass override.
			global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterHighlightType p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterHighlightType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBarcodeFilterHighlightType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.ui.overlay']/class[@name='NativeBarcodeFilterOverlaySettings']/method[@name='setBarcodeFilterHighlightType' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.filter.ui.overlay.NativeBarcodeFilterHighlightType']]"
		[global::Android.Runtime.Register ("setBarcodeFilterHighlightType", "(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType;)V", "GetSetBarcodeFilterHighlightType_Lcom_evsanix_datacapture_barcode_filter_ui_overlay_NativeBarcodeFilterHighlightType_Handler")]
		public abstract void SetBarcodeFilterHighlightType (global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.NativeBarcodeFilterHighlightType p0);
	}
}
