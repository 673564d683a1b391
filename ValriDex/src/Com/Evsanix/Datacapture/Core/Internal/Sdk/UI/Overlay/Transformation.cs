/*
 * Wraps a Java transformation built from a scale, a rotation pivot and a rotation in degrees, and
 * uses it to map points and quadrilaterals. Both Transform overloads send the geometry object's
 * Java handle to a Java transform method picked by its full signature and wrap the Java object it
 * returns. A nested Companion wrapper returns the Transformation from its Java getID method and
 * builds one between two view sizes with Between. The outer class and Companion each keep their
 * own static _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='Transformation']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation", DoNotGenerateAcw = true)]
	public sealed class Transformation : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so calls made through base methods resolve
		/// against the Java Transformation class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base object which Java class and managed type
		/// this wrapper is bound to, so the runtime can tell when an instance is exactly this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Transformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("transform", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Point Transform (global::Evsanix.DataCapture.Core.Common.Geometry.Point point)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null point is sent as Java null; the reply is a new local reference that
				// GetObject wraps and then releases.
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// Only the full signature string separates this overload from the quadrilateral
				// one, since both use the Java name transform.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("transform.(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (point);
			}
		}

		[global::Android.Runtime.Register ("transform", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral Transform (global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral quadrilateral)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((quadrilateral == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quadrilateral).Handle);
				// The signature here both takes and returns a Quadrilateral, so it must differ
				// from the point overload's string.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("transform.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (quadrilateral);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation", typeof (Transformation));

		/// <summary>
		/// Arguments follow the Java constructor's order, float scale, then the pivot Point, then
		/// int degrees, and the signature string lists them the same way.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(FLcom/evsanix/datacapture/core/common/geometry/Point;I)V", "")]
		public unsafe Transformation (float scale, global::Evsanix.DataCapture.Core.Common.Geometry.Point rotationPivot, int rotationDegrees) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(FLcom/evsanix/datacapture/core/common/geometry/Point;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One slot per constructor parameter; scale and degrees are stored by value, and
				// only the pivot is a Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (scale);
				__args [1] = new JniArgumentValue ((rotationPivot == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rotationPivot).Handle);
				__args [2] = new JniArgumentValue (rotationDegrees);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the pivot needs keeping alive, because scale and degrees were copied into
				// the argument array.
				GC.KeepAlive (rotationPivot);
			}
		}

		/// <summary>
		/// Wraps the nested Java class Transformation$Companion, whose instance methods supply ID
		/// and Between.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// A separate member table is needed because the nested class is its own Java class,
			/// and its method ids must be looked up there.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation$Companion", typeof (Companion));

			internal static IntPtr class_ref {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation ID {
				[global::Android.Runtime.Register ("getID", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;", "")]
				get {
					const string __id = "getID.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;";
					// Takes no arguments; the Java result is wrapped as a Transformation, or null
					// if Java returns null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("between", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/DataCaptureViewSize;Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/DataCaptureViewSize;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation Between (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.DataCaptureViewSize from, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.DataCaptureViewSize to)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Both sizes go in from, to order as Java handles, and a null size is sent as
					// Java null.
					__args [0] = new JniArgumentValue ((from == null) ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
					__args [1] = new JniArgumentValue ((to == null) ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("between.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/DataCaptureViewSize;Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/DataCaptureViewSize;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/Transformation;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.Transformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps both size wrappers alive until the Java call has finished with their
					// handles.
					GC.KeepAlive (from);
					GC.KeepAlive (to);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='Transformation.Companion']/constructor[@name='Transformation.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker is matched by the constructor signature; a null marker is sent as
					// Java null.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (_constructor_marker);
				}
			}

		}

	}
}
