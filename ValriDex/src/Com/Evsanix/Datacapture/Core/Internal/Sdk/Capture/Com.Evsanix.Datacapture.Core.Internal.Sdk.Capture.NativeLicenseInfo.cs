/*
 * Presents a Java license-information object to .NET as an abstract class, and lets .NET
 * subclasses implement that class for Java. For an object created in Java,
 * NativeLicenseInfoInvoker forwards ExpirationDate, ExpirationDateStatus and ToJson to the Java
 * methods getExpirationDate, getExpirationDateStatus and toJson. It finds each method by a key of
 * name and JNI signature and wraps the local reference that comes back. For a .NET subclass, Java
 * calls come in through the static n_ callbacks, which the handler methods named in the Register
 * attributes supply; each callback finds the managed peer and calls its override. Each class keeps
 * one static JniPeerMembers that binds it to the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture {
	/// <summary>
	/// <para>Core information block retrieved from the license key.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeLicenseInfo", DoNotGenerateAcw=true)]
	public abstract class NativeLicenseInfo : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to the Java class by its JNI path. class_ref, the threshold properties
		/// and the constructor all reach the Java class through it, so the string must match that
		/// path exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeLicenseInfo", typeof (NativeLicenseInfo));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/method[@name='getExpirationDate' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Date.NativeDate? ExpirationDate {
			// The Register attribute maps this getter to Java's getExpirationDate with its JNI
			// signature. It also names GetGetExpirationDateHandler, which supplies the callback
			// when a .NET subclass implements this property for Java.
			[Register ("getExpirationDate", "()Lcom/evsanix/datacapture/core/internal/module/common/date/NativeDate;", "GetGetExpirationDateHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/method[@name='getExpirationDateStatus' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus? ExpirationDateStatus {
			[Register ("getExpirationDateStatus", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;", "GetGetExpirationDateStatusHandler")] get;
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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
		/// Wraps a Java object that already exists, and transfer says whether the wrapper takes
		/// over the given reference. NativeLicenseInfoInvoker reaches the base class through this
		/// constructor.
		/// </summary>
		protected NativeLicenseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/constructor[@name='NativeLicenseInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeLicenseInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java created the object first and is now building its managed
			// peer, so creating a second Java instance here would be wrong.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() instead of NativeLicenseInfo makes the Java instance use the Java
			// class registered for the actual .NET subclass, so Java calls reach that subclass's
			// overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is attached before FinishCreateInstance runs the "()V" constructor, so
			// the managed peer can already be found if Java calls back into it during
			// construction. TransferLocalRef lets the wrapper take over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for getExpirationDate: it is created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_getExpirationDate;
#pragma warning disable 0169
		static Delegate GetGetExpirationDateHandler ()
		{
			if (cb_getExpirationDate == null)
				cb_getExpirationDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpirationDate);
			return cb_getExpirationDate;
		}

		/// <summary>
		/// Java calls this when it invokes getExpirationDate on a .NET subclass. native__this is
		/// only borrowed from JNI, which is why DoNotTransfer is used. The property's result goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ExpirationDate);
		}
#pragma warning restore 0169

		static Delegate? cb_getExpirationDateStatus;
#pragma warning disable 0169
		static Delegate GetGetExpirationDateStatusHandler ()
		{
			if (cb_getExpirationDateStatus == null)
				cb_getExpirationDateStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpirationDateStatus);
			return cb_getExpirationDateStatus;
		}

		static IntPtr n_GetExpirationDateStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ExpirationDateStatus);
		}
#pragma warning restore 0169

		static Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewString copies the .NET string from ToJson into a new Java string, and its
			// local reference becomes the return value.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

	}

	/// <summary>
	/// Concrete subclass used when a Java NativeLicenseInfo object has no .NET subclass of its own.
	/// Each override forwards the call to the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeLicenseInfo", DoNotGenerateAcw=true)]
	internal class NativeLicenseInfoInvoker : NativeLicenseInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeLicenseInfo", typeof (NativeLicenseInfoInvoker));

		public NativeLicenseInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/method[@name='getExpirationDate' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Date.NativeDate? ExpirationDate {
			[Register ("getExpirationDate", "()Lcom/evsanix/datacapture/core/internal/module/common/date/NativeDate;", "GetGetExpirationDateHandler")]
			get {
				const string __id = "getExpirationDate.()Lcom/evsanix/datacapture/core/internal/module/common/date/NativeDate;";
				// InvokeAbstractObjectMethod makes a virtual Java call, so the Java object's own
				// implementation of getExpirationDate runs. The key joins the method name and JNI
				// signature with a dot.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so nothing
				// here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Date.NativeDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/method[@name='getExpirationDateStatus' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus? ExpirationDateStatus {
			[Register ("getExpirationDateStatus", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;", "GetGetExpirationDateStatusHandler")]
			get {
				const string __id = "getExpirationDateStatus.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString converts the Java string to a .NET string and releases the local
			// reference. The ! suppresses the nullable warning on the result.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
