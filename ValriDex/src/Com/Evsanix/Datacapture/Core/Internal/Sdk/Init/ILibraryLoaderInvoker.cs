/*
 * Wraps a Java object implementing the LibraryLoader interface behind ILibraryLoader, exposing the
 * loaded-library map, the workaround flag and the calls that build and clear logs. Construction
 * validates the handle's Java type and pins a global reference to its runtime class. Every member
 * resolves its Java method ID lazily against that class and invokes it over JNI. The n_ methods
 * handle the reverse direction, fetching the managed ILibraryLoader behind a Java reference and
 * forwarding the call to it, and Dispose frees the class reference the lookups need.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Init {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/interface[@name='LibraryLoader']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoader", DoNotGenerateAcw=true)]
	internal class ILibraryLoaderInvoker : global::Java.Lang.Object, ILibraryLoader {
		/// <summary>
		/// One shared peer-members instance ties the Java interface name to this type;
		/// java_class_ref reads the interface's class handle from it for Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoader", typeof (ILibraryLoaderInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1826:Do not use Enumerable methods on indexable collections", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1826:Do not use Enumerable methods on indexable collections", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1826:Do not use Enumerable methods on indexable collections", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get an ILibraryLoader; transfer decides whether the
		/// wrapper takes ownership of the handle.
		/// </summary>
		public static new ILibraryLoader GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILibraryLoader> (handle, transfer);
		}

		/// <summary>
		/// Evaluated inside the base constructor call, so a handle that does not implement
		/// LibraryLoader throws InvalidCastException naming its actual Java class and no wrapper is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.internal.sdk.init.LibraryLoader"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference before base disposal and clears the field, so a
			// repeated Dispose does not free it twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILibraryLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass dies with the current JNI frame, so it
			// is copied to a global reference for the instance's lifetime and the local one is
			// deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getLoadedLibs;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches, in a static field shared by all instances, the delegate that
		/// routes a Java getLoadedLibs call to n_GetLoadedLibs.
		/// </summary>
		static Delegate GetGetLoadedLibsHandler ()
		{
			if (cb_getLoadedLibs is null)
				cb_getLoadedLibs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLoadedLibs);
			return cb_getLoadedLibs;
		}

		static IntPtr n_GetLoadedLibs (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed dictionary into a new local Java map reference for the Java
			// caller; the ! only tells the compiler the looked-up object is taken as non-null.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<ILibraryLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoadedLibs);
		}
#pragma warning restore 0169

		IntPtr id_getLoadedLibs;
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> LoadedLibs {
			get {
				// Zero means the ID for getLoadedLibs, whose signature returns java.util.Map, has
				// not been resolved for this instance yet.
				if (id_getLoadedLibs == IntPtr.Zero)
					id_getLoadedLibs = JNIEnv.GetMethodID (class_ref, "getLoadedLibs", "()Ljava/util/Map;");
				// The JavaDictionary wrapper takes over the returned local reference, and every
				// access performs a new Java call.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getLoadedLibs), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getWorkaroundApplied;
#pragma warning disable 0169
		static Delegate GetGetWorkaroundAppliedHandler ()
		{
			if (cb_getWorkaroundApplied is null)
				cb_getWorkaroundApplied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetWorkaroundApplied);
			return cb_getWorkaroundApplied;
		}

		static bool n_GetWorkaroundApplied (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<ILibraryLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WorkaroundApplied;
		}
#pragma warning restore 0169

		IntPtr id_getWorkaroundApplied;
		public unsafe bool WorkaroundApplied {
			get {
				if (id_getWorkaroundApplied == IntPtr.Zero)
					id_getWorkaroundApplied = JNIEnv.GetMethodID (class_ref, "getWorkaroundApplied", "()Z");
				// Returns the Java boolean directly, with no reference to release.
				return JNIEnv.CallBooleanMethod (Handle, id_getWorkaroundApplied);
			}
		}

		static Delegate? cb_buildLogs;
#pragma warning disable 0169
		static Delegate GetBuildLogsHandler ()
		{
			if (cb_buildLogs is null)
				cb_buildLogs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildLogs);
			return cb_buildLogs;
		}

		static IntPtr n_BuildLogs (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<ILibraryLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BuildLogs ());
		}
#pragma warning restore 0169

		IntPtr id_buildLogs;
		public unsafe string BuildLogs ()
		{
			if (id_buildLogs == IntPtr.Zero)
				id_buildLogs = JNIEnv.GetMethodID (class_ref, "buildLogs", "()Ljava/lang/String;");
			// Under TransferLocalRef the returned Java string reference is freed once it has been
			// converted to a managed string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_buildLogs), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_clearLogs;
#pragma warning disable 0169
		static Delegate GetClearLogsHandler ()
		{
			if (cb_clearLogs is null)
				cb_clearLogs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearLogs);
			return cb_clearLogs;
		}

		static void n_ClearLogs (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<ILibraryLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ClearLogs ();
		}
#pragma warning restore 0169

		IntPtr id_clearLogs;
		public unsafe void ClearLogs ()
		{
			if (id_clearLogs == IntPtr.Zero)
				id_clearLogs = JNIEnv.GetMethodID (class_ref, "clearLogs", "()V");
			// Invokes the Java void clearLogs on the wrapped object using the method ID cached
			// above.
			JNIEnv.CallVoidMethod (Handle, id_clearLogs);
		}

	}
}
