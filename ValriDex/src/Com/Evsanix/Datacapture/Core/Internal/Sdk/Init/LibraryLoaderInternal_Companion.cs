/*
 * Wraps the Java LibraryLoaderInternal$Companion object, reached through
 * LibraryLoaderInternal.Companion, and exposes its getOrCreateInstance call. The internal
 * constructor only wraps an existing Java reference. The one method sends an Android Context
 * across JNI and wraps the returned loader as ILibraryLoaderInternal.
 */
#nullable disable

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Init {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LibraryLoaderInternal.Companion']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal$Companion", DoNotGenerateAcw=true)]
	public sealed class LibraryLoaderInternalCompanion : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the nested Java class by its $ name; class_ref and ThresholdClass both read the
		/// class handle from here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal$Companion", typeof (LibraryLoaderInternalCompanion));

		/// <summary>
		/// Hides the inherited class_ref with this class's own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1826:Do not use Enumerable methods on indexable collections", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		internal LibraryLoaderInternalCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LibraryLoaderInternal.Companion']/method[@name='getOrCreateInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getOrCreateInstance", "(Landroid/content/Context;)Lcom/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal? GetOrCreateInstance (global::Android.Content.Context? context)
		{
			const string __id = "getOrCreateInstance.(Landroid/content/Context;)Lcom/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference rather than failing on the
				// managed side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A nonvirtual invocation calls this exact Java class's getOrCreateInstance,
				// bypassing any override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped as the interface type and the wrapper takes the returned
				// local reference; the return type allows null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed context wrapper reachable until the Java call has finished, so
				// its handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
