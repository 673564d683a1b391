/*
 * Concrete wrapper for Java NativeGuidanceHint objects that have no managed subclass, which
 * includes objects returned by Create. Its two property getters call getHintStyle and getText
 * virtually on the Java object and convert the returned references. Reading either property
 * therefore goes to Java every time, and nothing is cached here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHint']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint", DoNotGenerateAcw=true)]
	internal class NativeGuidanceHintInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeGuidanceHint {

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this wrapper owns
		/// the handle.
		/// </summary>
		public NativeGuidanceHintInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Lookup table for the same Java class as the base, tied to this invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeGuidanceHint", typeof (NativeGuidanceHintInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker as the managed peer type for the base class's dispatch
			// decisions.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle HintStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHint']/method[@name='getHintStyle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHintStyle", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintStyle;", "GetGetHintStyleHandler")]
			get {
				// Makes a virtual call to getHintStyle and wraps the result with TransferLocalRef
				// so the wrapper owns the reference. The null-forgiving operator checks nothing.
				global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle __rm = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getHintStyle.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rm;
			}
		}

		public override unsafe string? Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeGuidanceHint']/method[@name='getText' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				// Makes a virtual call to getText. GetString turns the returned reference into a
				// managed string and takes over that reference. No null check is made here.
				string __rm = JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rm;
			}
		}
	}

}
