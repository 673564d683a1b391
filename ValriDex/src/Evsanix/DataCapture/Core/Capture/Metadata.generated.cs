/*
 * Exposes the static methods of a nested Java class to C#. Each one forwards a listener, a capture
 * context and sometimes a third object to Java through JNI. Every wrapper uses the shared static
 * _members, which holds the Java class and looks up each static method by a name-plus-signature
 * string. A call packs the object handles into a stack array, passing a zero handle for null. It
 * then invokes the void Java method and keeps the managed arguments alive until the call returns.
 * The class holds no per-instance state, and its constructor only wraps an existing Java
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextListener.DefaultImpls']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContextListener$DefaultImpls", DoNotGenerateAcw=true)]
	internal sealed class DataCaptureContextListenerDefaultImpls : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class held by _members, the same value ThresholdClass
		/// gives; `new` hides the inherited member of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members to the Java.Lang.Object base, so member lookups made through
		/// the base resolve against this nested Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this type's Java class handle, taken from the same _members as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by giving the managed type registered in _members, which is
		/// DataCaptureContextListenerDefaultImpls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps a Java reference that already exists, and transfer tells the base how to take
		/// ownership of that handle. With DoNotGenerateAcw=true no Java callable wrapper is
		/// produced, so this type cannot be created from the Java side.
		/// </summary>
		internal DataCaptureContextListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once during static initialization, before any wrapper or property runs. The string
		/// is the JNI class name, and `$` separates the nested class from its outer interface.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContextListener$DefaultImpls", typeof (DataCaptureContextListenerDefaultImpls));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextListener.DefaultImpls']/method[@name='onFrameSourceChanged' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextListener'] and parameter[2][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[3][@type='com.evsanix.datacapture.core.source.FrameSource']]"
		[global::Android.Runtime.Register ("onFrameSourceChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/source/FrameSource;)V", "")]
		public static unsafe void OnFrameSourceChanged (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener @_this, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Source.IFrameSource frameSource)
		{
			// Method name, a dot, then the JNI signature: each `L...;` is an object parameter and
			// the final V means a void return. If this text does not match the Java method
			// exactly, the method lookup fails when it is called.
			const string __id = "onFrameSourceChanged.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/source/FrameSource;)V";
			try {
				// Three slots, one per Java parameter, placed on the stack so the call makes no
				// heap allocation; this is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes IntPtr.Zero, which Java receives as null. The cast to
				// Java.Lang.Object reads Handle from an interface-typed value and throws
				// InvalidCastException if the implementation is not a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((@_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @_this).Handle);
				__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				__args [2] = new JniArgumentValue ((frameSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameSource).Handle);
				// The method is static, so the listener goes in explicitly as the first argument
				// instead of being the receiver of the call.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The arguments were passed only as raw handles, so without these calls the GC
				// could collect a wrapper mid-call and invalidate its handle; the finally block
				// keeps them alive even when the call throws.
				global::System.GC.KeepAlive (@_this);
				global::System.GC.KeepAlive (dataCaptureContext);
				global::System.GC.KeepAlive (frameSource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextListener.DefaultImpls']/method[@name='onModeAdded' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextListener'] and parameter[2][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[3][@type='com.evsanix.datacapture.core.capture.DataCaptureMode']]"
		[global::Android.Runtime.Register ("onModeAdded", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
		public static unsafe void OnModeAdded (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener @_this, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode dataCaptureMode)
		{
			// Same layout as onFrameSourceChanged, but the third parameter is the mode type in the
			// capture package.
			const string __id = "onModeAdded.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V";
			try {
				// Slot count matches the three parameters in the signature above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((@_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @_this).Handle);
				__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				// The mode is passed through its interface type and cast for its Handle, so the
				// InvalidCastException case above applies here too.
				__args [2] = new JniArgumentValue ((dataCaptureMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureMode).Handle);
				// Resolved from _members using the onModeAdded id; the same id is looked up again
				// on each call.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps all three managed arguments reachable until the Java call has returned.
				global::System.GC.KeepAlive (@_this);
				global::System.GC.KeepAlive (dataCaptureContext);
				global::System.GC.KeepAlive (dataCaptureMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextListener.DefaultImpls']/method[@name='onModeRemoved' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextListener'] and parameter[2][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[3][@type='com.evsanix.datacapture.core.capture.DataCaptureMode']]"
		[global::Android.Runtime.Register ("onModeRemoved", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
		public static unsafe void OnModeRemoved (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener @_this, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode dataCaptureMode)
		{
			// Same signature as onModeAdded and differs only in the method name, so the name alone
			// selects which Java method runs.
			const string __id = "onModeRemoved.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V";
			try {
				// Three slots: listener, context, mode.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((@_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @_this).Handle);
				__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				__args [2] = new JniArgumentValue ((dataCaptureMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureMode).Handle);
				// Static void call with the listener passed explicitly, as in the other wrappers.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Same lifetime guard as the other wrappers, run in finally.
				global::System.GC.KeepAlive (@_this);
				global::System.GC.KeepAlive (dataCaptureContext);
				global::System.GC.KeepAlive (dataCaptureMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextListener.DefaultImpls']/method[@name='onObservationStarted' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextListener'] and parameter[2][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']]"
		[global::Android.Runtime.Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
		public static unsafe void OnObservationStarted (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener @_this, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
		{
			// Two-parameter signature: listener and context only.
			const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V";
			try {
				// Only two slots, because this method takes no third object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @_this).Handle);
				__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				// Both handles go to the static Java method, and a zero handle reaches Java as
				// null.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the listener and context alive for the duration of the call.
				global::System.GC.KeepAlive (@_this);
				global::System.GC.KeepAlive (dataCaptureContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextListener.DefaultImpls']/method[@name='onObservationStopped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextListener'] and parameter[2][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']]"
		[global::Android.Runtime.Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
		public static unsafe void OnObservationStopped (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener @_this, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
		{
			// Mirrors onObservationStarted with the same two-parameter signature; only the method
			// name differs.
			const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V";
			try {
				// Two slots, matching the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @_this).Handle);
				__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				// Invokes the void static Java method through _members.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps both managed arguments reachable until the call returns.
				global::System.GC.KeepAlive (@_this);
				global::System.GC.KeepAlive (dataCaptureContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextListener.DefaultImpls']/method[@name='onStatusChanged' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextListener'] and parameter[2][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[3][@type='com.evsanix.datacapture.core.common.ContextStatus']]"
		[global::Android.Runtime.Register ("onStatusChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/common/ContextStatus;)V", "")]
		public static unsafe void OnStatusChanged (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener @_this, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Common.ContextStatus contextStatus)
		{
			// The third parameter is a status object from the common package, passed by reference
			// like the other objects.
			const string __id = "onStatusChanged.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/common/ContextStatus;)V";
			try {
				// Three slots: listener, context, status.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((@_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @_this).Handle);
				__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				// The status value is handled like any Java object: a null becomes a zero handle,
				// otherwise its Handle is read.
				__args [2] = new JniArgumentValue ((contextStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contextStatus).Handle);
				// Static void invocation; any return value or effect comes from the Java side
				// only.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Final lifetime guard for all three arguments, run in finally so it happens even
				// if the call throws.
				global::System.GC.KeepAlive (@_this);
				global::System.GC.KeepAlive (dataCaptureContext);
				global::System.GC.KeepAlive (contextStatus);
			}
		}
	}
}
