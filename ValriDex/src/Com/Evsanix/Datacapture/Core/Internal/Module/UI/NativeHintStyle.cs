/*
 * Exposes a set of abstract, read-only hint style values, such as colours, sizes, anchors, padding
 * and text settings, to Java code through JNI. Java calls each getter, and the runtime finds it
 * through the handler name in the getter's Register attribute. That handler builds and caches a
 * delegate over a static n_ method. The n_ method looks up the managed object behind the Java
 * reference and reads the abstract property, which a subclass supplies. Object results go back as
 * local JNI handles, while float, int and bool values go back directly. All class lookups go
 * through the shared static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	/// <summary>
	/// Ties this managed type to the named Java class. DoNotGenerateAcw=true means no Java wrapper
	/// class is produced for it, so the Java class must already exist under exactly this path.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeHintStyle", DoNotGenerateAcw=true)]
	public abstract class NativeHintStyle : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle that _members holds, which is the same value ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Creates a new Java-side instance through its no-argument constructor "()V" and binds it
		/// to this object. Subclasses reach Java only through this constructor or the protected
		/// handle constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NativeHintStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance already backs this object. Returning here
			// avoids creating and binding a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes GetType() rather than typeof(NativeHintStyle), so the instance is created
				// for the concrete subclass actually being constructed.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference from creation over to this object,
				// which takes ownership. The caller must not release that reference afterwards.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after SetHandle. The order matters, because the
				// Java side may call back into this object, and it can only be found once its
				// handle is set.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the wrapped delegate for getAnchor. Holding it in a static field keeps it
		/// reachable for as long as native code may call it, and every getter below uses this same
		/// caching pattern.
		/// </summary>
		static Delegate cb_getAnchor;
		static Delegate GetGetAnchorHandler ()
		{
			// The delegate is built on the first request only; later requests return the cached
			// instance. JNINativeWrapper.CreateDelegate wraps n_GetAnchor with the runtime's
			// handling of managed exceptions at the JNI boundary.
			if (cb_getAnchor == null)
				cb_getAnchor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnchor);
			return cb_getAnchor;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object's reference.
		/// </summary>
		static IntPtr n_GetAnchor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller and must not
			// be released here. ToLocalJniHandle returns a new local reference for Java to own, or
			// a zero handle when Anchor is null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Anchor);
		}

		/// <summary>
		/// Follows the same caching pattern as cb_getAnchor and is reached through the
		/// "getBackgroundColor" registration further down.
		/// </summary>
		static Delegate cb_getBackgroundColor;
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Converts the NativeColor result to a local reference, so Java receives an object handle
		/// rather than a managed object.
		/// </summary>
		static IntPtr n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BackgroundColor);
		}

		static Delegate cb_getCornerRadius;
		static Delegate GetGetCornerRadiusHandler ()
		{
			if (cb_getCornerRadius == null)
				cb_getCornerRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCornerRadius);
			return cb_getCornerRadius;
		}

		/// <summary>
		/// Float results such as CornerRadius need no handle conversion. The value the subclass
		/// returns, for example 8.5f, reaches Java unchanged.
		/// </summary>
		static float n_GetCornerRadius (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CornerRadius;
		}

		static Delegate cb_getFitToText;
		static Delegate GetGetFitToTextHandler ()
		{
			if (cb_getFitToText == null)
				cb_getFitToText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFitToText);
			return cb_getFitToText;
		}

		/// <summary>
		/// The bool result passes straight back to Java, which declares getFitToText with the "()Z"
		/// signature.
		/// </summary>
		static bool n_GetFitToText (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FitToText;
		}

		static Delegate cb_getFont;
		static Delegate GetGetFontHandler ()
		{
			if (cb_getFont == null)
				cb_getFont = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFont);
			return cb_getFont;
		}

		/// <summary>
		/// Font is a reference type, so it gets the same local-handle conversion as the colour
		/// getters.
		/// </summary>
		static IntPtr n_GetFont (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Font);
		}

		static Delegate cb_getHintAnchor;
		static Delegate GetGetHintAnchorHandler ()
		{
			if (cb_getHintAnchor == null)
				cb_getHintAnchor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHintAnchor);
			return cb_getHintAnchor;
		}

		static IntPtr n_GetHintAnchor (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HintAnchor);
		}

		static Delegate cb_getHintAnchorOffset;
		static Delegate GetGetHintAnchorOffsetHandler ()
		{
			if (cb_getHintAnchorOffset == null)
				cb_getHintAnchorOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHintAnchorOffset);
			return cb_getHintAnchorOffset;
		}

		/// <summary>
		/// HintAnchorOffset is passed through as a raw float, so any range it must keep has to be
		/// enforced by the overriding property.
		/// </summary>
		static float n_GetHintAnchorOffset (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HintAnchorOffset;
		}

		static Delegate cb_getHintCornerStyle;
		static Delegate GetGetHintCornerStyleHandler ()
		{
			if (cb_getHintCornerStyle == null)
				cb_getHintCornerStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHintCornerStyle);
			return cb_getHintCornerStyle;
		}

		/// <summary>
		/// Returns a handle for the subclass's corner style object.
		/// </summary>
		static IntPtr n_GetHintCornerStyle (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HintCornerStyle);
		}

		static Delegate cb_getHintHeight;
		static Delegate GetGetHintHeightHandler ()
		{
			if (cb_getHintHeight == null)
				cb_getHintHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHintHeight);
			return cb_getHintHeight;
		}

		/// <summary>
		/// The height is an object, not a number, so it is returned as a handle.
		/// </summary>
		static IntPtr n_GetHintHeight (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HintHeight);
		}

		static Delegate cb_getHintIcon;
		static Delegate GetGetHintIconHandler ()
		{
			if (cb_getHintIcon == null)
				cb_getHintIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHintIcon);
			return cb_getHintIcon;
		}

		/// <summary>
		/// HintIcon is returned as a handle; a null icon reaches Java as a zero handle.
		/// </summary>
		static IntPtr n_GetHintIcon (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HintIcon);
		}

		static Delegate cb_getHintWidth;
		static Delegate GetGetHintWidthHandler ()
		{
			if (cb_getHintWidth == null)
				cb_getHintWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHintWidth);
			return cb_getHintWidth;
		}

		/// <summary>
		/// Like HintHeight, the width is an object and comes back as a handle.
		/// </summary>
		static IntPtr n_GetHintWidth (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HintWidth);
		}

		static Delegate cb_getHorizontalMargin;
		static Delegate GetGetHorizontalMarginHandler ()
		{
			if (cb_getHorizontalMargin == null)
				cb_getHorizontalMargin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHorizontalMargin);
			return cb_getHorizontalMargin;
		}

		/// <summary>
		/// Returns the horizontal margin float exactly as the subclass supplies it.
		/// </summary>
		static float n_GetHorizontalMargin (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HorizontalMargin;
		}

		static Delegate cb_getIconColor;
		static Delegate GetGetIconColorHandler ()
		{
			if (cb_getIconColor == null)
				cb_getIconColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIconColor);
			return cb_getIconColor;
		}

		/// <summary>
		/// IconColor is returned as a handle, converted the same way as BackgroundColor and
		/// TextColor.
		/// </summary>
		static IntPtr n_GetIconColor (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IconColor);
		}

		static Delegate cb_isAnimatedIntoView;
		static Delegate GetIsAnimatedIntoViewHandler ()
		{
			if (cb_isAnimatedIntoView == null)
				cb_isAnimatedIntoView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAnimatedIntoView);
			return cb_isAnimatedIntoView;
		}

		/// <summary>
		/// The Java name here is isAnimatedIntoView, not a get-prefixed name, and the Register
		/// attribute on the property must match it exactly for Java to find this handler.
		/// </summary>
		static bool n_IsAnimatedIntoView (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsAnimatedIntoView;
		}

		static Delegate cb_getLineHeight;
		static Delegate GetGetLineHeightHandler ()
		{
			if (cb_getLineHeight == null)
				cb_getLineHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetLineHeight);
			return cb_getLineHeight;
		}

		static float n_GetLineHeight (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the line height float with no conversion.
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LineHeight;
		}

		static Delegate cb_getMaxLines;
		static Delegate GetGetMaxLinesHandler ()
		{
			if (cb_getMaxLines == null)
				cb_getMaxLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxLines);
			return cb_getMaxLines;
		}

		/// <summary>
		/// MaxLines returns an int directly; a subclass returning 3 gives the Java caller 3.
		/// </summary>
		static int n_GetMaxLines (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxLines;
		}

		static Delegate cb_getMaxWidthFraction;
		static Delegate GetGetMaxWidthFractionHandler ()
		{
			if (cb_getMaxWidthFraction == null)
				cb_getMaxWidthFraction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxWidthFraction);
			return cb_getMaxWidthFraction;
		}

		static float n_GetMaxWidthFraction (IntPtr jnienv, IntPtr native__this)
		{
			// MaxWidthFraction is passed as a float with no clamping in this code.
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxWidthFraction;
		}

		static Delegate cb_getPadding;
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPadding);
			return cb_getPadding;
		}

		/// <summary>
		/// Padding is a MarginsF object and goes back as a local handle.
		/// </summary>
		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Padding);
		}

		static Delegate cb_getTextAlignment;
		static Delegate GetGetTextAlignmentHandler ()
		{
			if (cb_getTextAlignment == null)
				cb_getTextAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextAlignment);
			return cb_getTextAlignment;
		}

		static IntPtr n_GetTextAlignment (IntPtr jnienv, IntPtr native__this)
		{
			// The alignment object is returned as a handle.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TextAlignment);
		}

		static Delegate cb_getTextColor;
		static Delegate GetGetTextColorHandler ()
		{
			if (cb_getTextColor == null)
				cb_getTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextColor);
			return cb_getTextColor;
		}

		static IntPtr n_GetTextColor (IntPtr jnienv, IntPtr native__this)
		{
			// TextColor uses the same handle conversion as the other NativeColor getters.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TextColor);
		}

		static Delegate cb_getTextSize;
		static Delegate GetGetTextSizeHandler ()
		{
			if (cb_getTextSize == null)
				cb_getTextSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTextSize);
			return cb_getTextSize;
		}

		static float n_GetTextSize (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the text size float unchanged.
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TextSize;
		}

		static Delegate cb_getTextWeight;
		static Delegate GetGetTextWeightHandler ()
		{
			if (cb_getTextWeight == null)
				cb_getTextWeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextWeight);
			return cb_getTextWeight;
		}

		/// <summary>
		/// TextWeight is an int and, like MaxLines, needs no handle conversion.
		/// </summary>
		static int n_GetTextWeight (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TextWeight;
		}

		static Delegate cb_getVerticalOffsetRatio;
		static Delegate GetGetVerticalOffsetRatioHandler ()
		{
			if (cb_getVerticalOffsetRatio == null)
				cb_getVerticalOffsetRatio = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetVerticalOffsetRatio);
			return cb_getVerticalOffsetRatio;
		}

		static float n_GetVerticalOffsetRatio (IntPtr jnienv, IntPtr native__this)
		{
			// This is the last getter; its handler is named in the VerticalOffsetRatio
			// registration at the end of the class.
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.VerticalOffsetRatio;
		}

		/// <summary>
		/// The single source of JNI class and method lookups for this type. The class path string
		/// must stay identical to the one in the type's Register attribute, or construction and
		/// class_ref resolve a different class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeHintStyle", typeof (NativeHintStyle));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime the shared _members, so the base object looks up methods against
			// this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this binding is declared for; it comes from _members so it
			// always agrees with class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type recorded in _members, which is NativeHintStyle itself
			// rather than any subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The transfer argument decides whether
		/// this object takes ownership of javaReference.
		/// </summary>
		protected NativeHintStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Subclasses supply each value below. The Register attribute gives the Java method name,
		/// its JNI signature and the handler name above, so renaming either side breaks the link.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Anchor Anchor {
			[Register ("getAnchor", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "GetGetAnchorHandler")]
			get;
		}

		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor BackgroundColor {
			[Register ("getBackgroundColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetBackgroundColorHandler")]
			get;
		}

		/// <summary>
		/// The "()F" signature makes Java expect a float, which matches the float n_GetCornerRadius
		/// returns.
		/// </summary>
		public abstract float CornerRadius {
			[Register ("getCornerRadius", "()F", "GetGetCornerRadiusHandler")]
			get;
		}

		/// <summary>
		/// Reached from Java through getFitToText with the "()Z" signature.
		/// </summary>
		public abstract bool FitToText {
			[Register ("getFitToText", "()Z", "GetGetFitToTextHandler")]
			get;
		}

		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintFont Font {
			[Register ("getFont", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintFont;", "GetGetFontHandler")]
			get;
		}

		/// <summary>
		/// Distinct from Anchor: this returns a hint-specific anchor type and has its own handler.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAnchor HintAnchor {
			[Register ("getHintAnchor", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAnchor;", "GetGetHintAnchorHandler")]
			get;
		}

		public abstract float HintAnchorOffset {
			[Register ("getHintAnchorOffset", "()F", "GetGetHintAnchorOffsetHandler")]
			get;
		}

		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintCornerStyle HintCornerStyle {
			[Register ("getHintCornerStyle", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintCornerStyle;", "GetGetHintCornerStyleHandler")]
			get;
		}

		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintHeight HintHeight {
			[Register ("getHintHeight", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintHeight;", "GetGetHintHeightHandler")]
			get;
		}

		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintIcon HintIcon {
			[Register ("getHintIcon", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintIcon;", "GetGetHintIconHandler")]
			get;
		}

		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintWidth HintWidth {
			[Register ("getHintWidth", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintWidth;", "GetGetHintWidthHandler")]
			get;
		}

		public abstract float HorizontalMargin {
			[Register ("getHorizontalMargin", "()F", "GetGetHorizontalMarginHandler")]
			get;
		}

		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor IconColor {
			[Register ("getIconColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetIconColorHandler")]
			get;
		}

		/// <summary>
		/// The getter is registered as isAnimatedIntoView, so the property name and the Java name
		/// differ in form.
		/// </summary>
		public abstract bool IsAnimatedIntoView {
			[Register ("isAnimatedIntoView", "()Z", "GetIsAnimatedIntoViewHandler")]
			get;
		}

		public abstract float LineHeight {
			[Register ("getLineHeight", "()F", "GetGetLineHeightHandler")]
			get;
		}

		/// <summary>
		/// The "()I" signature requires an int result, which n_GetMaxLines returns unchanged.
		/// </summary>
		public abstract int MaxLines {
			[Register ("getMaxLines", "()I", "GetGetMaxLinesHandler")]
			get;
		}

		public abstract float MaxWidthFraction {
			[Register ("getMaxWidthFraction", "()F", "GetGetMaxWidthFractionHandler")]
			get;
		}

		/// <summary>
		/// Returned to Java as a MarginsF handle through GetGetPaddingHandler.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.MarginsF Padding {
			[Register ("getPadding", "()Lcom/evsanix/datacapture/core/common/geometry/MarginsF;", "GetGetPaddingHandler")]
			get;
		}

		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeHintAlignment TextAlignment {
			[Register ("getTextAlignment", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeHintAlignment;", "GetGetTextAlignmentHandler")]
			get;
		}

		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor TextColor {
			[Register ("getTextColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetTextColorHandler")]
			get;
		}

		public abstract float TextSize {
			[Register ("getTextSize", "()F", "GetGetTextSizeHandler")]
			get;
		}

		/// <summary>
		/// TextWeight is an int value, not a style object, so it is registered with "()I".
		/// </summary>
		public abstract int TextWeight {
			[Register ("getTextWeight", "()I", "GetGetTextWeightHandler")]
			get;
		}

		/// <summary>
		/// Reached through getVerticalOffsetRatio; the float passes to Java unchanged.
		/// </summary>
		public abstract float VerticalOffsetRatio {
			[Register ("getVerticalOffsetRatio", "()F", "GetGetVerticalOffsetRatioHandler")]
			get;
		}

	}
}
