/*
 * Exposes the constants of a Java enum of licensed features to .NET as static properties, with
 * wrappers for the enum's static valueOf and values methods. On every access, each property reads
 * the matching Java static field through the shared _members table. The lookup key is the Java
 * field name followed by its JNI type descriptor, and the returned local reference is wrapped as a
 * NativeLicensedFeature. ValueOf looks up a constant by its Java name, and Values returns all
 * constants as a managed array. The constructor is internal and only wraps an existing Java
 * reference, so no new constants can come from .NET.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture {
	/// <summary>
	/// <para>License related features</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature", DoNotGenerateAcw=true)]
	public sealed class NativeLicensedFeature : global::Java.Lang.Enum {
		/// <summary>
		/// Ties the type to the Java enum class. Every field read, both static methods and
		/// class_ref go through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature", typeof (NativeLicensedFeature));

		/// <summary>
		/// <para>AAMVA ID barcode verification</para>
		/// </summary>
		[global::Android.Runtime.Register ("AAMVA_ID_BARCODE_VERIFICATION")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature AamvaIdBarcodeVerification {
			get {
				// The key is the Java field name, a dot, then the field's JNI type descriptor.
				// Here that is AAMVA_ID_BARCODE_VERIFICATION followed by the descriptor of
				// NativeLicensedFeature itself, because an enum constant has the type of its own
				// enum.
				const string __id = "AAMVA_ID_BARCODE_VERIFICATION.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				// GetObjectValue returns a local JNI reference to the constant object, which is
				// not yet wrapped.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes that local reference to the wrapper, which takes it
				// over, so the getter deletes nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Allows for activity ping</para>
		/// </summary>
		[global::Android.Runtime.Register ("ACTIVITY_PING")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature ActivityPing {
			get {
				// No managed field caches the result, so each read of ActivityPing performs a
				// fresh JNI read of ACTIVITY_PING.
				const string __id = "ACTIVITY_PING.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Allows for statistics addon for activity ping</para>
		/// </summary>
		[global::Android.Runtime.Register ("ACTIVITY_PING_STATS_ADDON")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature ActivityPingStatsAddon {
			get {
				// The part of the key before the dot must equal the Java constant name exactly.
				// ACTIVITY_PING_STATS_ADDON differs from ACTIVITY_PING only by its suffix, so a
				// key cut short after ACTIVITY_PING would read the other constant without any
				// error.
				const string __id = "ACTIVITY_PING_STATS_ADDON.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Analytics feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("ANALYTICS")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature Analytics {
			get {
				// Both Register("ANALYTICS") and the name in this key refer to the Java constant.
				// ValueOf("ANALYTICS") reaches the same constant through the enum's valueOf
				// instead of a field read.
				const string __id = "ANALYTICS.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Batch mode for analytics</para>
		/// </summary>
		[global::Android.Runtime.Register ("ANALYTICS_BATCH_MODE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature AnalyticsBatchMode {
			get {
				// Calling name() on the object this getter returns gives ANALYTICS_BATCH_MODE, the
				// same text as in the key.
				const string __id = "ANALYTICS_BATCH_MODE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Online verification feature for analytics</para>
		/// </summary>
		[global::Android.Runtime.Register ("ANALYTICS_ONLINE_VERIFICATION")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature AnalyticsOnlineVerification {
			get {
				// Java constant names are case-sensitive, so the key keeps
				// ANALYTICS_ONLINE_VERIFICATION in upper case even though the property uses Pascal
				// case.
				const string __id = "ANALYTICS_ONLINE_VERIFICATION.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Scan content feature for analytics</para>
		/// </summary>
		[global::Android.Runtime.Register ("ANALYTICS_SCAN_CONTENT")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature AnalyticsScanContent {
			get {
				// The property name AnalyticsScanContent is only the .NET spelling and plays no
				// part in the lookup; only ANALYTICS_SCAN_CONTENT in the key does.
				const string __id = "ANALYTICS_SCAN_CONTENT.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Augmented reality feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("AUGMENTED_REALITY")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature AugmentedReality {
			get {
				// JNI looks up a static field by name and type together. A wrong descriptor after
				// the dot would therefore make the lookup fail, even though AUGMENTED_REALITY
				// exists.
				const string __id = "AUGMENTED_REALITY.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Barcode AR feature with full functionalities</para>
		/// </summary>
		[global::Android.Runtime.Register ("BARCODE_AR_FULL")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature BarcodeArFull {
			get {
				// The value is wrapped as a NativeLicensedFeature directly, with no cast, because
				// the declared Java type of BARCODE_AR_FULL is this enum.
				const string __id = "BARCODE_AR_FULL.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Barcode Capture feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("BARCODE_CAPTURE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature BarcodeCapture {
			get {
				// Java keeps one object for each enum constant, so repeated reads of
				// BARCODE_CAPTURE refer to the same Java object, even though each read goes
				// through JNI again.
				const string __id = "BARCODE_CAPTURE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Barcode Count feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("BARCODE_COUNT")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature BarcodeCount {
			get {
				// If the field could not be found, the getter would stop at GetObjectValue with an
				// exception, before GetObject runs.
				const string __id = "BARCODE_COUNT.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Barcode Find feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("BARCODE_FIND")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature BarcodeFind {
			get {
				// The returned wrapper derives from Java.Lang.Enum, so Java's name() and ordinal()
				// are available on it without any extra binding code here.
				const string __id = "BARCODE_FIND.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Barcode Pick feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("BARCODE_PICK")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature BarcodePick {
			get {
				// A new constant added to this type needs the same three steps, with the new Java
				// name in both the Register attribute and the key.
				const string __id = "BARCODE_PICK.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Barcode Selection's AIM to scan feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("BARCODE_SELECTION_AIM_TO_SCAN")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature BarcodeSelectionAimToScan {
			get {
				// BARCODE_SELECTION_AIM_TO_SCAN and BARCODE_SELECTION_TAP_TO_SCAN are separate
				// constants with separate keys, and they differ only in their middle word.
				const string __id = "BARCODE_SELECTION_AIM_TO_SCAN.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Barcode Selection's tap to scan feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("BARCODE_SELECTION_TAP_TO_SCAN")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature BarcodeSelectionTapToScan {
			get {
				const string __id = "BARCODE_SELECTION_TAP_TO_SCAN.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Case feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("CASE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature Case {
			get {
				// The Java constant is named CASE. The .NET property Case is an ordinary
				// identifier, because only the lower-case case is a C# keyword.
				const string __id = "CASE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Feature tracking feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("FEATURE_TRACKING")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature FeatureTracking {
			get {
				const string __id = "FEATURE_TRACKING.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Hide logo feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("HIDE_LOGO")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature HideLogo {
			get {
				const string __id = "HIDE_LOGO.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>ID Capture barcode feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("ID_CAPTURE_BARCODE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature IdCaptureBarcode {
			get {
				// ID_CAPTURE_BARCODE, ID_CAPTURE_MRZ and ID_CAPTURE_VIZ are three distinct
				// constants, each read by its own key here and in the two properties below.
				const string __id = "ID_CAPTURE_BARCODE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>ID Capture MRZ feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("ID_CAPTURE_MRZ")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature IdCaptureMrz {
			get {
				const string __id = "ID_CAPTURE_MRZ.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>ID Capture VIZ feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("ID_CAPTURE_VIZ")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature IdCaptureViz {
			get {
				const string __id = "ID_CAPTURE_VIZ.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>ID verification's data comparison feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("ID_VERIFICATION_DATA_COMPARISON")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature IdVerificationDataComparison {
			get {
				// The descriptor after the dot is the same for every constant in this type; only
				// the name before it changes, here ID_VERIFICATION_DATA_COMPARISON.
				const string __id = "ID_VERIFICATION_DATA_COMPARISON.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Mandatory registration features</para>
		/// </summary>
		[global::Android.Runtime.Register ("MANDATORY_REGISTRATION")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature MandatoryRegistration {
			get {
				// MANDATORY_REGISTRATION and REGISTRATION, further down, are separate constants.
				// Because the key needs the full name, neither lookup can match the other.
				const string __id = "MANDATORY_REGISTRATION.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Mapping for tracking</para>
		/// </summary>
		[global::Android.Runtime.Register ("MAPPING_FOR_TRACKING")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature MappingForTracking {
			get {
				const string __id = "MAPPING_FOR_TRACKING.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Not supported 12</para>
		/// </summary>
		[global::Android.Runtime.Register ("NOT_SUPPORTED_12")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature NotSupported12 {
			get {
				// The numeric suffix is part of the Java name NOT_SUPPORTED_12 and must be kept in
				// the key as it stands. The other NOT_SUPPORTED_ properties follow the same
				// pattern.
				const string __id = "NOT_SUPPORTED_12.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Not supported 13</para>
		/// </summary>
		[global::Android.Runtime.Register ("NOT_SUPPORTED_13")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature NotSupported13 {
			get {
				const string __id = "NOT_SUPPORTED_13.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Not supported 15</para>
		/// </summary>
		[global::Android.Runtime.Register ("NOT_SUPPORTED_15")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature NotSupported15 {
			get {
				const string __id = "NOT_SUPPORTED_15.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Not supported 16</para>
		/// </summary>
		[global::Android.Runtime.Register ("NOT_SUPPORTED_16")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature NotSupported16 {
			get {
				const string __id = "NOT_SUPPORTED_16.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Not supported 6</para>
		/// </summary>
		[global::Android.Runtime.Register ("NOT_SUPPORTED_6")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature NotSupported6 {
			get {
				// NOT_SUPPORTED_6 and NOT_SUPPORTED_7 come after NOT_SUPPORTED_16 because the
				// properties are sorted by the text of their names, not by number. This order says
				// nothing about the Java ordinal.
				const string __id = "NOT_SUPPORTED_6.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Not supported 7</para>
		/// </summary>
		[global::Android.Runtime.Register ("NOT_SUPPORTED_7")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature NotSupported7 {
			get {
				const string __id = "NOT_SUPPORTED_7.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>OCR feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("OCR")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature Ocr {
			get {
				const string __id = "OCR.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Parser feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("PARSER")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature Parser {
			get {
				const string __id = "PARSER.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Registration feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGISTRATION")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature Registration {
			get {
				// REGISTRATION is read on its own key. The longer MANDATORY_REGISTRATION above is
				// a different field.
				const string __id = "REGISTRATION.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Show "must go online" message</para>
		/// </summary>
		[global::Android.Runtime.Register ("SHOW_MUST_GO_ONLINE_MESSAGE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature ShowMustGoOnlineMessage {
			get {
				// The Java name SHOW_MUST_GO_ONLINE_MESSAGE is used as it stands, and the
				// quotation marks in the summary are not part of it.
				const string __id = "SHOW_MUST_GO_ONLINE_MESSAGE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Show "test license" mode</para>
		/// </summary>
		[global::Android.Runtime.Register ("SHOW_TEST_LICENSE_MESSAGE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature ShowTestLicenseMessage {
			get {
				const string __id = "SHOW_TEST_LICENSE_MESSAGE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Smart label barcode feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("SMART_LABEL_BARCODE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature SmartLabelBarcode {
			get {
				// SMART_LABEL_BARCODE and SMART_LABEL_TEXT share a prefix but are separate
				// constants, each read by its own key.
				const string __id = "SMART_LABEL_BARCODE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Smart label text feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("SMART_LABEL_TEXT")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature SmartLabelText {
			get {
				const string __id = "SMART_LABEL_TEXT.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Sparkscan feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("SPARKSCAN")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature Sparkscan {
			get {
				// Java spells the constant SPARKSCAN as one word, which is why the property is
				// Sparkscan rather than SparkScan.
				const string __id = "SPARKSCAN.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Voided ID detection feature</para>
		/// </summary>
		[global::Android.Runtime.Register ("VOIDED_ID_DETECTION")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature VoidedIdDetection {
			get {
				// VOIDED_ID_DETECTION is the last property in name order. To list every constant,
				// Values below returns them all in one call instead of reading each property.
				const string __id = "VOIDED_ID_DETECTION.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the enum class reference held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Only wraps an existing Java reference. The SuppressMessage attribute quiets the analyzer
		/// about the parameters, which this signature requires.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor signature")]
		internal NativeLicensedFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicensedFeature']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature ValueOf (string name)
		{
			// NewString copies name into a new Java string. The finally block deletes that local
			// reference whether valueOf returns or throws, so repeated calls do not build up local
			// references.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// A single argument slot on the stack, holding the Java string reference for the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf matches name against the constant names exactly, including case.
				// ValueOf("OCR") gives the same constant as Ocr. ValueOf("Ocr") makes Java throw
				// IllegalArgumentException, which reaches the caller after the finally block has
				// freed the string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicensedFeature']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature[] Values ()
		{
			// Java's values() returns a new array that holds every constant the enum declares.
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a .NET array from the Java array, wrapping each element as a
			// NativeLicensedFeature. Because of TransferLocalRef, it also takes over the array's
			// local reference and releases it.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature));
		}

	}
}
