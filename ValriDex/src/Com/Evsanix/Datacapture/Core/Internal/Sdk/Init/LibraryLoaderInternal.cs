/*
 * Gives managed code the Java LibraryLoaderInternal class, whose only member here is its static
 * Companion object, plus an obsolete alias type that any use turns into a compile error.
 */
#nullable disable

using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Init {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LibraryLoaderInternal']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal", DoNotGenerateAcw=true)]
	public abstract class LibraryLoaderInternal : global::Java.Lang.Object {
		/// <summary>
		/// The internal constructor keeps code outside this assembly from deriving from the
		/// abstract class.
		/// </summary>
		internal LibraryLoaderInternal ()
		{
		}

		/// <summary>
		/// Peer members for the Java class; its StaticFields are used to read the Companion field.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal", typeof (LibraryLoaderInternal));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LibraryLoaderInternal']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LibraryLoaderInternalCompanion Companion {
			get {
				// Reads the static Companion field on every access and wraps the returned local
				// reference, which the wrapper then owns; the ! asserts the field is non-null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LibraryLoaderInternalCompanion> (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LibraryLoaderInternal._members.StaticFields.GetObjectValue ("Companion.Lcom/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal$Companion;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.init']/class[@name='LibraryLoaderInternal']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'LibraryLoaderInternal' type. This type will be removed in a future release.", true)]
	public abstract class LibraryLoaderInternalConsts : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.LibraryLoaderInternal {
		/// <summary>
		/// The private constructor together with the Obsolete error flag leaves this type unusable:
		/// it cannot be instantiated, and referencing it fails the build.
		/// </summary>
		private LibraryLoaderInternalConsts () : base ()
		{
		}
	}
}
