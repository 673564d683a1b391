/*
 * Wraps the Java class com/evsanix/datacapture/barcode/data/CompositeTypeDescriptionProxyAdapter
 * for use from managed code over JNI. Each public constructor creates the Java object from a
 * native description and a proxy cache in two JNI calls, then stores the resulting handle.
 * Symbologies, Types and ToJson each forward to a Java method on that handle and convert its
 * result to a managed value. All JNI lookups go through the static _members table, which every
 * instance shares.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data;
using Com.Evsanix.Datacapture.Tools.Internal.Sdk;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Barcode.Data {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/CompositeTypeDescriptionProxyAdapter", DoNotGenerateAcw=true)]
    internal sealed partial class CompositeTypeDescriptionProxyAdapter : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle for this Java type. The new modifier hides the base member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared table so the runtime resolves this type's Java methods through it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2006:Use SafeHandle to encapsulate native resources", Justification = "This represents custom 'join' code to avoid redundant JNI resource lookups.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType come from the same _members entry, so they always match
		/// each other.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// <para>Constructor that is called from the native peer.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		internal CompositeTypeDescriptionProxyAdapter (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Binds an instance to internal native resources.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", "")]
		public unsafe CompositeTypeDescriptionProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeCompositeTypeDescription _NativeCompositeTypeDescription, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache proxyCache) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this instance, so creating
			// another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Holds the two raw handles on the stack. A null argument is sent to Java as a
				// null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) _NativeCompositeTypeDescription) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _NativeCompositeTypeDescription).Handle);
				__args [1] = new JniArgumentValue (((object) proxyCache) == null ? IntPtr.Zero : ((global::Java.Lang.Object) proxyCache).Handle);
				// Creates or allocates the Java object for GetType(). FinishCreateInstance must
				// then be called with the identical signature and arguments to complete
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", GetType (), __args);
				// This wrapper takes ownership of the local reference. The handle has to be set
				// before FinishCreateInstance, which is passed this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the JNI calls have returned, since
				// only their raw handles were copied into __args.
				global::System.GC.KeepAlive (_NativeCompositeTypeDescription);
				global::System.GC.KeepAlive (proxyCache);
			}
		}

		/// <summary>
		/// Overload matching the constructor Kotlin emits for default arguments, with an int and a
		/// DefaultConstructorMarker appended.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe CompositeTypeDescriptionProxyAdapter (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeCompositeTypeDescription p0, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache p1, int p2, global::Kotlin.Jvm.Internal.DefaultConstructorMarker p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The int is copied by value, which is why p2 is the one argument left out of the
				// KeepAlive calls.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (((object) p3) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// The finally block keeps the wrappers alive even when creation throws partway
				// through.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/addon/class[@name='CompositeTypeDescriptionProxyAdapter']/method[@name='getSymbologies' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> Symbologies {
			// Calls the Java getSymbologies method, which returns a java.util.Set.
			[global::Android.Runtime.Register ("getSymbologies", "()Ljava/util/Set;", "")]
			get {
				// FromJniHandle wraps the returned Set as an ICollection of Symbology and takes
				// over its local reference. Each read of the property calls Java again.
				return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSymbologies.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/addon/class[@name='CompositeTypeDescriptionProxyAdapter']/method[@name='getTypes' and count(parameter)=0]"
		public unsafe global::Java.Util.EnumSet Types {
			// Calls the Java getTypes method, which returns a java.util.EnumSet.
			[global::Android.Runtime.Register ("getTypes", "()Ljava/util/EnumSet;", "")]
			get {
				// Returns the EnumSet as a plain Java wrapper, with no conversion of its elements.
				// A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTypes.()Ljava/util/EnumSet;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/addon/class[@name='CompositeTypeDescriptionProxyAdapter']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string? ToJson ()
		{
			// GetString copies the Java string into a .NET string and releases the local
			// reference. A null Java string gives null.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Shared by all instances and keyed by the Java class name, which must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeTypeDescriptionProxyAdapter", typeof (CompositeTypeDescriptionProxyAdapter));
	}
}
