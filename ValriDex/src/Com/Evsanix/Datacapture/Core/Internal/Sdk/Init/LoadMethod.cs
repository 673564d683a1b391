/*
 * Brings the Java enum LoadMethod into managed code: static properties fetch the enum constants,
 * ValueOf looks one up by its Java name and Values returns them all. Every call goes over JNI
 * through one shared peer-members instance. LoadMethod is the value type of the LoadedLibs
 * dictionaries exposed by the loader wrappers. The constructor is internal, so outside this
 * assembly instances come only from these members.
 */
#nullable disable

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Init {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LoadMethod']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/init/LoadMethod", DoNotGenerateAcw=true)]
	public sealed class LoadMethod : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LoadMethod']/field[@name='BY_SO_NAME']"
		[Register ("BY_SO_NAME")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod BySoName {
			get {
				// Each read fetches the static field again and wraps the local reference, which
				// the wrapper then owns; the ! asserts the Java field is never null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod._members.StaticFields.GetObjectValue ("BY_SO_NAME.Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LoadMethod']/field[@name='FROM_APK_EXTRACTION']"
		[Register ("FROM_APK_EXTRACTION")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod FromApkExtraction {
			get {
				// Same static-field read as BySoName, for the FROM_APK_EXTRACTION constant.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod._members.StaticFields.GetObjectValue ("FROM_APK_EXTRACTION.Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LoadMethod']/field[@name='FROM_DIRECT_ARM64_LIB_FOLDER']"
		[Register ("FROM_DIRECT_ARM64_LIB_FOLDER")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod FromDirectArm64LibFolder {
			get {
				// Same read pattern, for the FROM_DIRECT_ARM64_LIB_FOLDER constant.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod._members.StaticFields.GetObjectValue ("FROM_DIRECT_ARM64_LIB_FOLDER.Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LoadMethod']/field[@name='FROM_LOCAL_LIB_FOLDER']"
		[Register ("FROM_LOCAL_LIB_FOLDER")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod FromLocalLibFolder {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod._members.StaticFields.GetObjectValue ("FROM_LOCAL_LIB_FOLDER.Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Declared after the properties, but C# initializes this static field before its first
		/// use, so the properties above can rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/init/LoadMethod", typeof (LoadMethod));

		/// <summary>
		/// Hides the base class_ref with the LoadMethod class handle.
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
		/// Internal, so instances are only created by wrapping existing Java references such as the
		/// enum constants above.
		/// </summary>
		internal LoadMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LoadMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod? ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;";
			// Creates a local Java string for the argument; the finally block deletes it whether
			// the call returns or throws.
			var native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Java's enum valueOf matches names exactly and throws IllegalArgumentException
				// when none matches, e.g. "BY_SO_NAME" gives the BySoName constant while
				// "by_so_name" fails because the match is case-sensitive.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LoadMethod']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/sdk/init/LoadMethod;";
			// The static values method takes no arguments, hence null for the argument pointer;
			// Java returns a new array on each call, in the order the constants are declared.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed LoadMethod[] and, under
			// TransferLocalRef, releases the local array reference.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LoadMethod));
		}

	}
}
