/*
 * Presents per-symbology metadata held on the Java side as a managed peer: identifiers, readable
 * names, symbol count ranges, availability, color invertibility, checksum and extension sets, and
 * a JSON form. Public wrappers such as All, Available, ColorInvertible and ForIdentifier sit on
 * top of internal JNI accessors. ForIdentifier also turns Java exceptions into managed argument
 * exceptions. Instance getters call the Java getters on the peer's own handle and convert results
 * with TransferLocalRef, while static members resolve against the class. A nested companion peer
 * repeats the lookups as nonvirtual instance calls, and nothing is cached between calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data {

	/// <summary>
	/// Ties this managed peer to the Java class path; the same path string appears in _members and
	/// must match it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/SymbologyDescription", DoNotGenerateAcw=true)]
	public sealed class SymbologyDescription : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java class, read from _members and hiding the base class_ref,
		/// so lookups made through this type reach its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the list from AllInternal through the narrower ICollection interface. The object
		/// is the same IList instance, so callers that cast back keep order and indexing. Each call
		/// goes to Java again.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		public static global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> All ()
		{
			return AllInternal ();
		}

		/// <summary>
		/// Managed-style name for the Java isAvailable getter; each read makes a fresh JNI call, so
		/// two reads can differ if the Java side changes.
		/// </summary>
		public bool Available {
			get {
				return IsAvailableInternal;
			}
		}

		/// <summary>
		/// Managed-style name for the Java isColorInvertible getter, read fresh on every access
		/// like Available.
		/// </summary>
		public bool ColorInvertible {
			get {
				return IsColorInvertibleInternal;
			}
		}

		/// <summary>
		/// Looks up a description by identifier and maps Java failures onto .NET argument
		/// exceptions, keeping the original as the inner exception in both cases.
		/// </summary>
		public static global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription ForIdentifier (string identifier)
		{
			try {
				return ForIdentifierInternal (identifier);
			} catch (global::Java.Lang.NullPointerException jlNPE) {
				// Java exceptions surface as managed Java.Lang.Throwable subclasses, so this catch
				// must stay ahead of the general one below, which would otherwise take them too.
				// The Java message becomes the exception message, not a parameter name.
				throw new ArgumentNullException (jlNPE.Message, jlNPE);
			} catch (global::System.Exception ex) {
				// Every other failure is reported as ArgumentException, including exceptions
				// raised while wrapping the result; only InnerException reveals the original type.
				throw new ArgumentException (ex.Message, ex);
			}
		}

		/// <summary>
		/// Single member table for all static and instance calls on the Java class; every __id
		/// string below is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/SymbologyDescription", typeof (global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription));

		/// <summary>
		/// Lets the base class route instance-member lookups through this class's own members
		/// instead of java.lang.Object's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
			get { return _members; }
		}

		/// <summary>
		/// Java class this peer stands for, taken from _members so it always agrees with the
		/// Register path.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class above, also taken from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; this form is used when returned references, such as
		/// results of All, Create or ForIdentifier, are turned into peers.
		/// </summary>
		internal SymbologyDescription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable CA1416
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='SymbologyDescription']/constructor[@name='SymbologyDescription' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeSymbologyDescription']]"
		[Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		internal unsafe SymbologyDescription (Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription impl) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creates a new Java instance around a native description object. A handle already
			// present means the peer is attached to an existing Java object, so the Java
			// constructor is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null impl is passed as a Java null, so whether it is accepted is up to the
				// Java constructor.
				__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
				// The handle must be assigned before FinishCreateInstance runs the Java
				// constructor against this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;)V", this, __args);
			} finally {
				// Keeps impl alive until its raw handle has been passed to Java.
				global::System.GC.KeepAlive (impl);
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Active symbol count range, read from Java on each access and returned as a Range peer
		/// that owns the returned reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		public unsafe global::Evsanix.DataCapture.Core.Data.Range ActiveSymbolCountRange {
			[global::Android.Runtime.Register ("getActiveSymbolCountRange", "()Lcom/evsanix/datacapture/core/data/Range;", "")]
			get {
				const string __id = "getActiveSymbolCountRange.()Lcom/evsanix/datacapture/core/data/Range;";
				try {
					// An abstract invocation dispatches to whatever getter the Java object's
					// runtime class provides. The checksum and extension getters below are called
					// nonvirtually instead.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Range> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Default symbol count range, fetched the same way as ActiveSymbolCountRange but through
		/// its own Java getter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		public unsafe global::Evsanix.DataCapture.Core.Data.Range DefaultSymbolCountRange {
			[global::Android.Runtime.Register ("getDefaultSymbolCountRange", "()Lcom/evsanix/datacapture/core/data/Range;", "")]
			get {
				const string __id = "getDefaultSymbolCountRange.()Lcom/evsanix/datacapture/core/data/Range;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Range> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Identifier from the Java getter. GetString with TransferLocalRef converts the Java
		/// string and releases the returned local reference, so nothing is deleted here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		public unsafe string Identifier {
			[global::Android.Runtime.Register ("getIdentifier", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getIdentifier.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Raw Java boolean behind Available. Booleans come back by value, so there is no reference
		/// to release.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		internal unsafe bool IsAvailableInternal {
			[global::Android.Runtime.Register ("isAvailable", "()Z", "")]
			get {
				const string __id = "isAvailable.()Z";
				try {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Raw Java boolean behind ColorInvertible, invoked by virtual dispatch like
		/// IsAvailableInternal.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		internal unsafe bool IsColorInvertibleInternal {
			[global::Android.Runtime.Register ("isColorInvertible", "()Z", "")]
			get {
				const string __id = "isColorInvertible.()Z";
				try {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Human-readable name from Java, converted to a managed string with the local reference
		/// released by GetString.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		public unsafe string ReadableName {
			[global::Android.Runtime.Register ("getReadableName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getReadableName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Returned as a raw Java EnumSet rather than a managed collection, so callers use Java set
		/// methods on it. Like SupportedExtensions, it is invoked nonvirtually, which binds the
		/// call to this class's own Java getter.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		public unsafe global::Java.Util.EnumSet SupportedChecksums {
			[global::Android.Runtime.Register ("getSupportedChecksums", "()Ljava/util/EnumSet;", "")]
			get {
				const string __id = "getSupportedChecksums.()Ljava/util/EnumSet;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Java Set of strings exposed as ICollection&lt;string&gt; through JavaSet, which takes
		/// ownership of the returned local reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		public unsafe global::System.Collections.Generic.ICollection<string> SupportedExtensions {
			[global::Android.Runtime.Register ("getSupportedExtensions", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getSupportedExtensions.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Symbology this description belongs to, read from Java; Create goes the other way, from a
		/// symbology to its description.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		public unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology {
			[global::Android.Runtime.Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
			get {
				const string __id = "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Static call to the Java all() method. The returned java.util.List is wrapped as an IList
		/// of description peers and handed to All.
		/// </summary>
		[global::Android.Runtime.Register ("all", "()Ljava/util/List;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		internal static unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> AllInternal ()
		{
			try {
				// Passing null for the argument block is how a parameterless Java method is
				// invoked.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("all.()Ljava/util/List;", null);
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Static factory from a Symbology. Null is sent as a Java null, and KeepAlive holds the
		/// symbology peer until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription Create (global::Evsanix.DataCapture.Barcode.Data.Symbology symbology)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (symbology);
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// Unwrapped lookup behind ForIdentifier; any Java exception leaves this method unchanged,
		/// and the caller translates it.
		/// </summary>
		[global::Android.Runtime.Register ("forIdentifier", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription ForIdentifierInternal (string identifier)
		{
			// JNI local reference to a new Java string, which must be deleted in the finally block
			// even when the lookup throws.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("forIdentifier.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}
#pragma warning restore CA1416

#pragma warning disable CA1416
		/// <summary>
		/// JSON text built on the Java side, converted to a managed string with its local reference
		/// released.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore CA1416

		/// <summary>
		/// Peer for the Kotlin companion of the Java class. Unlike the outer class it is internal,
		/// and its ForIdentifier does no exception translation, so Java exceptions reach callers
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/SymbologyDescription$Companion", DoNotGenerateAcw=true)]
		internal sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for the $Companion Java class, separate from the outer class's, because
			/// the companion methods are resolved against that class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/SymbologyDescription$Companion", typeof (global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription.Companion));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1422:Validate platform compatibility", Justification = "<挂起>")]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing companion reference returned from Java.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable CA1416
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='SymbologyDescription.Companion']/constructor[@name='SymbologyDescription.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already present means the peer is attached to an existing Java object,
				// so no new companion is constructed.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The Java object is allocated first and the handle set, and only then does
					// FinishCreateInstance run the constructor on it.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
#pragma warning restore CA1416

#pragma warning disable CA1416
			/// <summary>
			/// Companion-side version of AllInternal, invoked nonvirtually on this companion
			/// instance, with the same list wrapping.
			/// </summary>
			[global::Android.Runtime.Register ("all", "()Ljava/util/List;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<挂起>")]
			public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> All ()
			{
				const string __id = "all.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
#pragma warning restore CA1416

#pragma warning disable CA1416
			/// <summary>
			/// Companion-side Create, which sends a null symbology as a Java null and keeps the
			/// peer alive during the call.
			/// </summary>
			[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription Create (global::Evsanix.DataCapture.Barcode.Data.Symbology symbology)
			{
				const string __id = "create.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (symbology);
				}
			}
#pragma warning restore CA1416

#pragma warning disable CA1416
			/// <summary>
			/// Creates the Java string argument before the call and releases it afterwards, as
			/// ForIdentifierInternal does, but without the outer class's exception mapping.
			/// </summary>
			[global::Android.Runtime.Register ("forIdentifier", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription ForIdentifier (string identifier)
			{
				const string __id = "forIdentifier.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;";
				IntPtr native_identifier = JNIEnv.NewString (identifier);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_identifier);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_identifier);
				}
			}
#pragma warning restore CA1416

#pragma warning disable CA1416
			/// <summary>
			/// Marked obsolete. It maps an identifier directly to a Symbology rather than to a full
			/// description, with the same creation and release of the Java string as ForIdentifier.
			/// </summary>
			[global::System.ObsoleteAttribute (@"deprecated"), global::Android.Runtime.Register ("symbologyFromIdentifier", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology SymbologyFromIdentifier (string identifier)
			{
				const string __id = "symbologyFromIdentifier.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;";
				IntPtr native_identifier = JNIEnv.NewString (identifier);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_identifier);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_identifier);
				}
			}
#pragma warning restore CA1416

		}
	}
}
