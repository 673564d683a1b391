/*
 * Exposes a Java object that implements the NativeHintStyle interface to managed code, so a caller
 * can read each style setting of a hint through ordinary C# properties: colors, font, sizes,
 * anchoring, padding and layout options. Each getter makes one JNI call on the wrapped Java
 * object. The shared _members table resolves the Java method by name and signature. A primitive
 * result comes back as a C# value, and an object result comes back as a managed peer. No value is
 * stored on the managed side, so each read goes into Java again and can see a changed value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeHintStyle", DoNotGenerateAcw=true)]
	internal class NativeHintStyleInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle {

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base class whether to
		/// release the passed handle after taking its own reference (TransferLocalRef,
		/// TransferGlobalRef) or to leave it with the caller (DoNotTransfer).
		/// </summary>
		public NativeHintStyleInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Shared by every instance: each __id string below, such as "getTextSize.()F", is resolved
		/// against this Java class path, and the lookups it holds are reused rather than repeated
		/// on every read.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintStyle", typeof (NativeHintStyleInvoker));

		/// <summary>
		/// Returning the same static table lets the base class reach Java through the same class
		/// binding as the getters below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the managed type that _members was created for, which is
		/// NativeHintStyleInvoker itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getAnchor' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Anchor Anchor {
			// The Java name and the JNI signature here must match the Java interface exactly;
			// getAnchor takes no arguments, shown by the empty parentheses, and returns an object
			// of the class named between L and the semicolon.
			[global::Android.Runtime.Register ("getAnchor", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "GetGetAnchorHandler")]
			get {
				const string __id = "getAnchor.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
				// InvokeAbstractObjectMethod dispatches on the Java object's actual class, so
				// whichever class implements the interface supplies the value; the result is a
				// local JNI reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject finds or creates the managed Anchor peer and, because of
				// TransferLocalRef, frees the local reference, so repeated reads do not pile up
				// local references; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getBackgroundColor' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor BackgroundColor {
			// Follows the same pattern as Anchor with a different return class: the signature
			// names NativeColor in the internal graphics package, which is the type GetObject is
			// asked for below.
			[global::Android.Runtime.Register ("getBackgroundColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetBackgroundColorHandler")]
			get {
				const string __id = "getBackgroundColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Each read returns a peer for whatever Java object getBackgroundColor returns at
				// that moment; nothing is kept between reads.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getCornerRadius' and count(parameter)=0]"
		public override unsafe float CornerRadius {
			// In "()F" the F is the JNI code for a Java float, which is why this getter uses the
			// single-precision invoke and needs no reference handling.
			[global::Android.Runtime.Register ("getCornerRadius", "()F", "GetGetCornerRadiusHandler")]
			get {
				const string __id = "getCornerRadius.()F";
				// The float comes back by value, so there is no local reference to release, unlike
				// in the object getters.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getFitToText' and count(parameter)=0]"
		public override unsafe bool FitToText {
			// Z is the JNI code for a Java boolean; the Java method keeps the get prefix even
			// though it returns a flag.
			[global::Android.Runtime.Register ("getFitToText", "()Z", "GetGetFitToTextHandler")]
			get {
				const string __id = "getFitToText.()Z";
				// InvokeAbstractBooleanMethod converts the JNI boolean into a C# bool before it is
				// returned.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getFont' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintFont Font {
			// NativeHintFont is in this same ui package, so the signature path matches the
			// namespace of this file.
			[global::Android.Runtime.Register ("getFont", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintFont;", "GetGetFontHandler")]
			get {
				const string __id = "getFont.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintFont;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A null font from Java is returned as null, so callers must check for null before
				// using the font.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintFont> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getHintAnchor' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor HintAnchor {
			// getHintAnchor is a separate Java method from getAnchor above and returns a different
			// class, NativeHintAnchor.
			[global::Android.Runtime.Register ("getHintAnchor", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAnchor;", "GetGetHintAnchorHandler")]
			get {
				const string __id = "getHintAnchor.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAnchor;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getHintAnchorOffset' and count(parameter)=0]"
		public override unsafe float HintAnchorOffset {
			// The getter returns the Java float unchanged, with no scaling or clamping on the
			// managed side.
			[global::Android.Runtime.Register ("getHintAnchorOffset", "()F", "GetGetHintAnchorOffsetHandler")]
			get {
				const string __id = "getHintAnchorOffset.()F";
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getHintCornerStyle' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintCornerStyle HintCornerStyle {
			// Returns a NativeHintCornerStyle object, separate from the numeric CornerRadius; the
			// two are read by independent JNI calls, so they can be taken at different moments.
			[global::Android.Runtime.Register ("getHintCornerStyle", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintCornerStyle;", "GetGetHintCornerStyleHandler")]
			get {
				const string __id = "getHintCornerStyle.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintCornerStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintCornerStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getHintHeight' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintHeight HintHeight {
			// HintHeight and HintWidth return objects of their own classes rather than numbers,
			// read through the object invoke.
			[global::Android.Runtime.Register ("getHintHeight", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintHeight;", "GetGetHintHeightHandler")]
			get {
				const string __id = "getHintHeight.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintHeight;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintHeight> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getHintIcon' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon HintIcon {
			// NativeHintIcon is named both in the signature and in the GetObject type argument;
			// the id and the returned type must be changed together.
			[global::Android.Runtime.Register ("getHintIcon", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintIcon;", "GetGetHintIconHandler")]
			get {
				const string __id = "getHintIcon.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintIcon;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getHintWidth' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth HintWidth {
			// The result is the managed peer of one of the NativeHintWidth constants FIT_TEXT,
			// NORMAL or WIDER, or null.
			[global::Android.Runtime.Register ("getHintWidth", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintWidth;", "GetGetHintWidthHandler")]
			get {
				const string __id = "getHintWidth.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintWidth;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getHorizontalMargin' and count(parameter)=0]"
		public override unsafe float HorizontalMargin {
			// A float read through "()F" like the other dimensions; no unit conversion happens
			// here, so the value is in whatever unit the Java side uses.
			[global::Android.Runtime.Register ("getHorizontalMargin", "()F", "GetGetHorizontalMarginHandler")]
			get {
				const string __id = "getHorizontalMargin.()F";
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getIconColor' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor IconColor {
			// IconColor shares the NativeColor return type with BackgroundColor and TextColor, but
			// each is its own Java method and its own JNI call.
			[global::Android.Runtime.Register ("getIconColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetIconColorHandler")]
			get {
				const string __id = "getIconColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='isAnimatedIntoView' and count(parameter)=0]"
		public override unsafe bool IsAnimatedIntoView {
			// The Java name starts with is instead of get; the Register name and __id must keep
			// that exact spelling, or the method lookup fails when the property is read.
			[global::Android.Runtime.Register ("isAnimatedIntoView", "()Z", "GetIsAnimatedIntoViewHandler")]
			get {
				const string __id = "isAnimatedIntoView.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getLineHeight' and count(parameter)=0]"
		public override unsafe float LineHeight {
			// A float like TextSize; the two are fetched by separate calls, so only the Java
			// object keeps any relation between them.
			[global::Android.Runtime.Register ("getLineHeight", "()F", "GetGetLineHeightHandler")]
			get {
				const string __id = "getLineHeight.()F";
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getMaxLines' and count(parameter)=0]"
		public override unsafe int MaxLines {
			[global::Android.Runtime.Register ("getMaxLines", "()I", "GetGetMaxLinesHandler")]
			get {
				const string __id = "getMaxLines.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getMaxWidthFraction' and count(parameter)=0]"
		public override unsafe float MaxWidthFraction {
			// The float is returned without any check of its range; this getter enforces no bounds
			// on the fraction.
			[global::Android.Runtime.Register ("getMaxWidthFraction", "()F", "GetGetMaxWidthFractionHandler")]
			get {
				const string __id = "getMaxWidthFraction.()F";
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getPadding' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.MarginsF Padding {
			// MarginsF comes from the common geometry package rather than the internal ui package,
			// as the signature path shows.
			[global::Android.Runtime.Register ("getPadding", "()Lcom/evsanix/datacapture/core/common/geometry/MarginsF;", "GetGetPaddingHandler")]
			get {
				const string __id = "getPadding.()Lcom/evsanix/datacapture/core/common/geometry/MarginsF;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// As with the other object getters, the MarginsF peer comes from a fresh JNI call
				// each time; a caller that needs a stable value should read it once and keep it.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MarginsF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getTextAlignment' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment TextAlignment {
			// TextAlignment returns a NativeHintAlignment object, read through the same object
			// invoke as Font and HintIcon.
			[global::Android.Runtime.Register ("getTextAlignment", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAlignment;", "GetGetTextAlignmentHandler")]
			get {
				const string __id = "getTextAlignment.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAlignment;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getTextColor' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor TextColor {
			// TextColor, BackgroundColor and IconColor all return NativeColor; only the Java
			// method name in __id tells them apart.
			[global::Android.Runtime.Register ("getTextColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetTextColorHandler")]
			get {
				const string __id = "getTextColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getTextSize' and count(parameter)=0]"
		public override unsafe float TextSize {
			// The font size as a Java float, read separately from Font, which returns a
			// NativeHintFont object.
			[global::Android.Runtime.Register ("getTextSize", "()F", "GetGetTextSizeHandler")]
			get {
				const string __id = "getTextSize.()F";
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getTextWeight' and count(parameter)=0]"
		public override unsafe int TextWeight {
			// An int like MaxLines; the value passes through unchanged, with no mapping to named
			// weights on the managed side.
			[global::Android.Runtime.Register ("getTextWeight", "()I", "GetGetTextWeightHandler")]
			get {
				const string __id = "getTextWeight.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='NativeHintStyle']/method[@name='getVerticalOffsetRatio' and count(parameter)=0]"
		public override unsafe float VerticalOffsetRatio {
			// This getter, like every property in this class, is read-only, because the class
			// declares no setters.
			[global::Android.Runtime.Register ("getVerticalOffsetRatio", "()F", "GetGetVerticalOffsetRatioHandler")]
			get {
				const string __id = "getVerticalOffsetRatio.()F";
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}
	}
}
