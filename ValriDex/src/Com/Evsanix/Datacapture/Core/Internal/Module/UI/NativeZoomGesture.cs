/*
 * Exposes the Java NativeZoomGesture type, whose only member, ToJson, returns a string. A managed
 * subclass implements ToJson, and Java reaches it through GetToJsonHandler and n_ToJson. A Java
 * instance with no managed subclass is wrapped by NativeZoomGestureInvoker, whose ToJson calls the
 * Java method instead. The public constructor allocates the Java object, attaches the handle, then
 * runs the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGesture']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture", DoNotGenerateAcw=true)]
	public abstract class NativeZoomGesture : global::Java.Lang.Object {
		/// <summary>
		/// Member table for this class. class_ref, the Threshold properties and the constructor
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture", typeof (NativeZoomGesture));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides who owns javaReference.
		/// </summary>
		protected NativeZoomGesture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGesture']/constructor[@name='NativeZoomGesture' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeZoomGesture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when a handle is already attached to this object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() gives a managed subclass a Java instance of its own matching Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The peer handle is set between allocating the object and running the Java
			// constructor, so callbacks made during construction find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate built on first request and reused afterwards. The runtime obtains it through
		/// GetToJsonHandler.
		/// </summary>
		static Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			// Runs the managed ToJson on the peer and hands the result back to Java as a new
			// string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeZoomGesture']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

	}

	/// <summary>
	/// Used for Java NativeZoomGesture objects that have no managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture", DoNotGenerateAcw=true)]
	internal class NativeZoomGestureInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture", typeof (NativeZoomGestureInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public NativeZoomGestureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			// Calls toJson through Java's virtual dispatch, copies the result and frees its local
			// reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
