/*
 * Wraps a Java object that implements the LibraryLoaderInternal interface so managed code can call
 * it through ILibraryLoaderInternal. The constructor checks the handle's Java type, then keeps a
 * global reference to the object's runtime class. Each member looks up its Java method ID against
 * that class on first use, caches it in a per-instance field and calls through JNI. The static n_
 * methods run the other way, turning a Java call into a call on a managed ILibraryLoaderInternal
 * object. Dispose releases the class reference that every member lookup depends on.
 */
#nullable disable

using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Init {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/interface[@name='LibraryLoaderInternal']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal", DoNotGenerateAcw=true)]
	internal class ILibraryLoaderInternalInvoker : global::Java.Lang.Object, ILibraryLoaderInternal {
		/// <summary>
		/// Binds the Java interface name to this managed type; java_class_ref and JniPeerMembers
		/// both read from this one shared static instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal", typeof (ILibraryLoaderInternalInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, which Validate uses for its instance check.
		/// </summary>
		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface, so method
		/// IDs are resolved against the concrete implementation; ThresholdClass returns it and it
		/// is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ILibraryLoaderInternal GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILibraryLoaderInternal> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle of the wrong Java type is rejected
		/// with InvalidCastException, naming the actual Java class, before any wrapper is built; on
		/// success the handle passes through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.internal.sdk.init.LibraryLoaderInternal"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field keeps a second Dispose call from deleting the same global
			// reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILibraryLoaderInternalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global reference that stays usable for later calls, and the
			// local one is released at once so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is built on first request and then shared by every instance, since the
		/// field is static.
		/// </summary>
		static Delegate cb_loadLibsIfNeeded_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadLibsIfNeeded_arrayLjava_lang_String_Handler ()
		{
			if (cb_loadLibsIfNeeded_arrayLjava_lang_String_ is null)
				cb_loadLibsIfNeeded_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_LoadLibsIfNeeded_arrayLjava_lang_String_);
			return cb_loadLibsIfNeeded_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call into a managed implementation: DoNotTransfer leaves
		/// ownership of both incoming references with the Java caller, so neither is freed here.
		/// </summary>
		static bool n_LoadLibsIfNeeded_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_soLibNames)
		{
			var __this = global::Java.Lang.Object.GetObject<ILibraryLoaderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var soLibNames = (string[]) JNIEnv.GetArray (native_soLibNames, JniHandleOwnership.DoNotTransfer, typeof (string));
			bool __ret = __this.LoadLibsIfNeeded (soLibNames);
			// Writes the elements back into the Java array so any change the managed
			// implementation made to the strings reaches the Java caller; a null array skips the
			// copy.
			if (soLibNames != null)
				JNIEnv.CopyArray (soLibNames, native_soLibNames);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_loadLibsIfNeeded_arrayLjava_lang_String_;
		public unsafe bool LoadLibsIfNeeded (params string[] soLibNames)
		{
			// The method ID is looked up once per instance and reused; zero marks it as not yet
			// resolved.
			if (id_loadLibsIfNeeded_arrayLjava_lang_String_ == IntPtr.Zero)
				id_loadLibsIfNeeded_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadLibsIfNeeded", "([Ljava/lang/String;)Z");
			// Copies the managed strings into a new local Java array, passed as the single JValue
			// argument.
			IntPtr native_soLibNames = JNIEnv.NewArray (soLibNames);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_soLibNames);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_loadLibsIfNeeded_arrayLjava_lang_String_, __args);
			// After the call, any element the Java side replaced is copied back into the caller's
			// array before the local array reference is released.
			if (soLibNames != null) {
				JNIEnv.CopyArray (native_soLibNames, soLibNames);
				JNIEnv.DeleteLocalRef (native_soLibNames);
			}
			return __ret;
		}

		static Delegate cb_getLoadedLibs;
#pragma warning disable 0169
		static Delegate GetGetLoadedLibsHandler ()
		{
			if (cb_getLoadedLibs is null)
				cb_getLoadedLibs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoadedLibs);
			return cb_getLoadedLibs;
		}

		static IntPtr n_GetLoadedLibs (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaDictionary<string, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod>.ToLocalJniHandle (((ILibraryLoader) global::Java.Lang.Object.GetObject<ILibraryLoaderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).LoadedLibs);
		}
#pragma warning restore 0169

		IntPtr id_getLoadedLibs;
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> LoadedLibs {
			get {
				if (id_getLoadedLibs == IntPtr.Zero)
					id_getLoadedLibs = JNIEnv.GetMethodID (class_ref, "getLoadedLibs", "()Ljava/util/Map;");
				// Each read makes a fresh JNI call; TransferLocalRef hands the returned local
				// reference to the JavaDictionary wrapper, which then owns it and reads through to
				// the Java map.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getLoadedLibs), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWorkaroundApplied;
#pragma warning disable 0169
		static Delegate GetGetWorkaroundAppliedHandler ()
		{
			if (cb_getWorkaroundApplied is null)
				cb_getWorkaroundApplied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetWorkaroundApplied);
			return cb_getWorkaroundApplied;
		}

		static bool n_GetWorkaroundApplied (IntPtr jnienv, IntPtr native__this)
		{
			return ((ILibraryLoader) global::Java.Lang.Object.GetObject<ILibraryLoaderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).WorkaroundApplied;
		}
#pragma warning restore 0169

		IntPtr id_getWorkaroundApplied;
		public unsafe bool WorkaroundApplied {
			get {
				if (id_getWorkaroundApplied == IntPtr.Zero)
					id_getWorkaroundApplied = JNIEnv.GetMethodID (class_ref, "getWorkaroundApplied", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getWorkaroundApplied);
			}
		}

		static Delegate cb_buildLogs;
#pragma warning disable 0169
		static Delegate GetBuildLogsHandler ()
		{
			if (cb_buildLogs is null)
				cb_buildLogs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildLogs);
			return cb_buildLogs;
		}

		static IntPtr n_BuildLogs (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed string result into a new local Java string, which becomes the
			// value returned to the Java caller.
			return JNIEnv.NewString (((ILibraryLoader) global::Java.Lang.Object.GetObject<ILibraryLoaderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).BuildLogs ());
		}
#pragma warning restore 0169

		IntPtr id_buildLogs;
		public unsafe string BuildLogs ()
		{
			if (id_buildLogs == IntPtr.Zero)
				id_buildLogs = JNIEnv.GetMethodID (class_ref, "buildLogs", "()Ljava/lang/String;");
			// GetString turns the returned java.lang.String into a managed string and, under
			// TransferLocalRef, frees the local reference afterwards.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_buildLogs), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_clearLogs;
#pragma warning disable 0169
		static Delegate GetClearLogsHandler ()
		{
			if (cb_clearLogs is null)
				cb_clearLogs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearLogs);
			return cb_clearLogs;
		}

		static void n_ClearLogs (IntPtr jnienv, IntPtr native__this)
		{
			((ILibraryLoader) global::Java.Lang.Object.GetObject<ILibraryLoaderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).ClearLogs ();
		}
#pragma warning restore 0169

		IntPtr id_clearLogs;
		public unsafe void ClearLogs ()
		{
			if (id_clearLogs == IntPtr.Zero)
				id_clearLogs = JNIEnv.GetMethodID (class_ref, "clearLogs", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearLogs);
		}

	}
}
