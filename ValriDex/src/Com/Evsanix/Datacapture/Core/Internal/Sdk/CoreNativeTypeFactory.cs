/*
 * Holds a managed wrapper around one shared Java object that converts between the public capture
 * types and their internal native types, with one Convert overload for each pair. Callers get the
 * object through Instance, which reads a Java static field on each access, and then call Convert.
 * Each overload turns its argument into a raw JNI handle or value and calls the Java method named
 * by a "convert." key holding the exact Java signature, looked up through the shared _members
 * table. It then wraps the returned local reference in a managed wrapper. Some pairs work in both
 * directions: Convert(string) followed by Convert(NativeJsonValue) turns text into a JsonValue
 * through the Java side.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/CoreNativeTypeFactory", DoNotGenerateAcw=true)]
	public sealed class CoreNativeTypeFactory : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.CoreNativeTypeFactory Instance {
			// Reads the Java static field again on every access instead of keeping it in a managed
			// field, so each read costs one JNI field lookup. Repeated reads refer to the same
			// Java object for as long as the static field still holds it.
			get {
				// The key joins the field name and its JNI type descriptor with a dot, and
				// _members resolves the field from that string at run time. A mistyped descriptor
				// fails only when this getter first runs. TransferLocalRef makes the returned
				// wrapper own the local reference, so this getter never deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.CoreNativeTypeFactory> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/core/internal/sdk/CoreNativeTypeFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle for the Java type, read from the shared _members table. It is
		/// borrowed and not owned, so code that reads it must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the same _members table that every Convert overload below uses. All
		/// lookups for this Java class therefore go through one table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this wrapper's own Java class to the base class. It returns the same handle as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is CoreNativeTypeFactory because of
		/// the typeof in that field's initializer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer tells the base class how to treat the
		/// incoming reference, for example taking it over when GetObject passes TransferLocalRef.
		/// The constructor is internal and takes only a handle, so code outside the assembly gets
		/// an instance through Instance or GetObject, not by creating a new Java object.
		/// </summary>
		internal CoreNativeTypeFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One static table used by every property and overload in this class. It binds the JNI
		/// class name to this managed type and resolves the fields and methods named by the
		/// "name.signature" keys. Because it is static readonly, the type initializer sets it
		/// before any property or Convert can read it, even though it is declared after the
		/// properties that use it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/CoreNativeTypeFactory", typeof (CoreNativeTypeFactory));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.area.LocationSelection']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/area/LocationSelection;)Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection Convert (global::Evsanix.DataCapture.Core.Area.ILocationSelection source)
		{
			// Converts an ILocationSelection to its native form. The try/finally exists only so
			// that the KeepAlive in finally runs after the JNI call, whether the call returns or
			// throws.
			try {
				// stackalloc places the one-element argument array on the stack, so it lives only
				// for this call and needs no freeing. The pointer must not be stored or used after
				// the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// source is an interface, so it is cast to Java.Lang.Object to reach Handle. An
				// implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here, before any JNI call is made. A null source becomes
				// IntPtr.Zero, which JNI receives as a Java null.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				// Calls the method declared in this exact Java class, without virtual dispatch,
				// chosen by the full key. Every overload shares the Java name convert, so only the
				// descriptor after the dot tells them apart, and it must match the Java parameter
				// and return types exactly.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/area/LocationSelection;)Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", this, __args);
				// TransferLocalRef gives the returned local reference to the new wrapper, so this
				// method does not delete it. The generic argument fixes the managed type the
				// caller receives.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle crosses JNI. Without KeepAlive, the managed source could be
				// collected and its Java reference released while the call is still using that
				// handle.
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.ContextStatus']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/common/ContextStatus;)Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.NativeContextStatus Convert (global::Evsanix.DataCapture.Core.Common.ContextStatus source)
		{
			// Converts the public ContextStatus to NativeContextStatus. The overload taking
			// NativeContextStatus further down converts it back, so the two form a round trip
			// through the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Casting to object before the null test compares references and bypasses any ==
				// operator that ContextStatus declares. A null source therefore always becomes
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/common/ContextStatus;)Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.NativeContextStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeCameraSettings']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;)Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Evsanix.DataCapture.Core.Source.CameraSettings Convert (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings source)
		{
			// Converts native camera settings into the public CameraSettings type. It is the
			// reverse of the overload taking CameraSettings further down.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// C# picks the overload from the argument's static type, so calling Convert with a
				// bare null literal is ambiguous across these overloads and does not compile. A
				// typed null variable selects one overload and sends IntPtr.Zero.
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				// The return half of the key names the public Java class CameraSettings. If the
				// Java return type changes, both this string and the generic argument on the next
				// line must change.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;)Lcom/evsanix/datacapture/core/source/CameraSettings;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraSettings> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeGestureListener']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureListener;)Lcom/evsanix/datacapture/core/internal/module/ui/GestureListener;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.GestureListener Convert (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGestureListener source)
		{
			// Wraps a native gesture listener as the internal GestureListener type. This class has
			// no overload for the reverse direction.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				// The key's return part names GestureListener in the internal ui module. That is a
				// different package from the public types that most other overloads return, so
				// copying a key from another overload would resolve the wrong method or none.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeGestureListener;)Lcom/evsanix/datacapture/core/internal/module/ui/GestureListener;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.GestureListener> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContext Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext source)
		{
			// Produces the public DataCaptureContext for a native context. It works like the
			// overloads above: the handle or zero goes in, a wrapper comes out, and source stays
			// reachable until the finally block runs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				// If this invoke throws, the GetObject on the next line is skipped and no wrapper
				// is created. The finally block still runs.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextSettings']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContextSettings Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings source)
		{
			// Converts native context settings to the public DataCaptureContextSettings. This
			// class offers only this direction.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				// The descriptor's parameter type is the internal sdk capture package and its
				// return type is the public capture package. That difference is the only thing
				// separating this key from the context overload above.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContextSettings> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)I", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe int Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor source)
		{
			// Reads a native color back as a plain int. It is the reverse of Convert(int) near the
			// end of the class.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				// The Java method returns a primitive, so InvokeNonvirtualInt32Method returns the
				// value directly. Unlike the object-returning overloads, there is no object
				// reference to wrap, own or release.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("convert.(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.NativeContextStatus']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;)Lcom/evsanix/datacapture/core/common/ContextStatus;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Evsanix.DataCapture.Core.Common.ContextStatus Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.NativeContextStatus source)
		{
			// Reverse of the ContextStatus overload above: passing its NativeContextStatus result
			// here returns a ContextStatus again, produced by the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;)Lcom/evsanix/datacapture/core/common/ContextStatus;", this, __args);
				// The wrapper is requested as ContextStatus, which matches the return descriptor
				// in the key on the line above.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.ContextStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.data.NativeFrameData']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)Lcom/evsanix/datacapture/core/data/FrameData;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Evsanix.DataCapture.Core.Data.IFrameData Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData source)
		{
			// Exposes native frame data through the public IFrameData interface.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)Lcom/evsanix/datacapture/core/data/FrameData;", this, __args);
				// The key's descriptor names the Java class FrameData, but the generic argument is
				// the interface IFrameData. The managed result is therefore typed by the
				// interface, and callers see only its members.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/core/json/JsonValue;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Evsanix.DataCapture.Core.Json.JsonValue Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue source)
		{
			// Completes the text-to-JSON chain: a NativeJsonValue produced by Convert(string) and
			// passed here becomes the public JsonValue.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/core/json/JsonValue;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Json.JsonValue> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush source)
		{
			// Converts a native brush to the public Brush. The overload taking Brush further down
			// goes the other way.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)Lcom/evsanix/datacapture/core/ui/style/Brush;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeLaserlineViewfinderStyle']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinderStyle;)Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinderStyle source)
		{
			// Converts the native laserline viewfinder style to the public one. It pairs with the
			// overload taking LaserlineViewfinderStyle further down.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is a concrete class, yet it is still cast to Java.Lang.Object
				// before Handle is read, the same form the interface parameter of the first
				// overload uses. The cast makes the value come from the member declared on
				// Java.Lang.Object, even if the type declares its own Handle.
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinderStyle;)Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeRectangularViewfinderAnimation']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderAnimation Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation source)
		{
			// For the rectangular viewfinder animation, this class offers only the
			// native-to-public direction.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation;", this, __args);
				// The wrapper type RectangularViewfinderAnimation must match the return class
				// named in the key, or the wrapped object would not fit the requested managed
				// type.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderAnimation> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeRectangularViewfinderLineStyle']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderLineStyle;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderLineStyle source)
		{
			// Converts the native rectangular line style to the public one. It pairs with the
			// overload taking RectangularViewfinderLineStyle below.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the same Java.Lang.Object cast before Handle as the laserline overloads,
				// and the null check still runs first, so a null style never reaches the cast.
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderLineStyle;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeRectangularViewfinderStyle']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderStyle;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle Convert (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderStyle source)
		{
			// Converts the native rectangular viewfinder style to the public one. It is the
			// reverse of the overload taking RectangularViewfinderStyle further down.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderStyle;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.Camera']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/source/Camera;)Lcom/evsanix/datacapture/core/internal/module/source/NativeAbstractCamera;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeAbstractCamera Convert (global::Evsanix.DataCapture.Core.Source.Camera camera)
		{
			// Takes a public Camera and returns its native abstract camera. Unlike the other
			// overloads, the parameter is named camera, and the KeepAlive in finally holds that
			// same object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)camera) == null ? IntPtr.Zero : camera.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/source/Camera;)Lcom/evsanix/datacapture/core/internal/module/source/NativeAbstractCamera;", this, __args);
				// The result type is NativeAbstractCamera, not a native Camera counterpart, and
				// this class has no overload that maps it back to Camera.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeAbstractCamera> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (camera);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.CameraSettings']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings Convert (global::Evsanix.DataCapture.Core.Source.CameraSettings source)
		{
			// Converts public CameraSettings to the native form. It pairs with the
			// NativeCameraSettings overload above for a round trip through Java.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush Convert (global::Evsanix.DataCapture.Core.UI.Style.Brush source)
		{
			// Converts a public Brush to NativeBrush. It is the reverse of the NativeBrush
			// overload above.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : source.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/ui/style/Brush;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.viewfinder.LaserlineViewfinderStyle']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinderStyle;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinderStyle Convert (global::Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle source)
		{
			// Converts the public laserline style to its native form. Its Java key differs from
			// the reverse overload only in the order of the two class descriptors.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinderStyle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinderStyle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.viewfinder.RectangularViewfinderLineStyle']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderLineStyle;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderLineStyle Convert (global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle source)
		{
			// Converts the public rectangular line style to its native form. The argument reaches
			// Java only as a handle, so the finally block keeps the managed style alive across the
			// call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderLineStyle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderLineStyle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.viewfinder.RectangularViewfinderStyle']]"
		[Register ("convert", "(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderStyle;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderStyle Convert (global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle source)
		{
			// Converts the public rectangular viewfinder style to its native form. It is the last
			// object-to-object pair before the overloads for primitives, strings and lists.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object)source) == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderStyle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderStyle> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("convert", "(I)Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor Convert (int source)
		{
			// An int is carried by value inside the JniArgumentValue, so there is no handle, no
			// null case and nothing to keep alive. That is why this overload has no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (source);
			// The result is wrapped in the same expression that makes the call, so the local
			// reference goes straight to the new NativeColor wrapper. Passing in the int from
			// Convert(NativeColor) gives back a NativeColor through Java.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(I)Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("convert", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue Convert (string source)
		{
			// NewString creates a Java string from source and returns a local reference that this
			// method owns. It runs before the try, so if it throws there is no reference yet to
			// delete.
			IntPtr native_source = global::Android.Runtime.JNIEnv.NewString (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is the handle of the new Java string, not of any managed object.
				// This is why this overload has no KeepAlive, unlike the overloads that take
				// wrapper types.
				__args [0] = new JniArgumentValue (native_source);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string's local reference whether or not convert throws. Without
				// this, each call would leave one more local reference in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/class[@name='CoreNativeTypeFactory']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("convert", "(Ljava/util/ArrayList;)Ljava/util/List;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "<Pending>")]
		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Component.IDataCaptureComponent> Convert (global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Component.NativeDataCaptureComponent> components)
		{
			// Produces a local reference to a Java list holding the components. The Java method
			// declares an ArrayList parameter, so the key names java/util/ArrayList while the
			// return is the wider java/util/List.
			IntPtr native_components = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Component.NativeDataCaptureComponent>.ToLocalJniHandle (components);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_components);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convert.(Ljava/util/ArrayList;)Ljava/util/List;", this, __args);
				// FromJniHandle takes ownership of the returned local reference and presents it as
				// an IList. The element type changes from NativeDataCaptureComponent on the way in
				// to IDataCaptureComponent on the way out.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.Component.IDataCaptureComponent>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The input list's local reference belongs to this method, unlike the result's, so
				// it is deleted here after the call, whether or not the call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_components);
				// Keeps the managed components list reachable until the JNI call has finished with
				// the Java list built from it.
				global::System.GC.KeepAlive (components);
			}
		}
	}
}
