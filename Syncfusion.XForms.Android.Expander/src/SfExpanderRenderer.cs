/*
 * Connects a Xamarin.Forms SfExpander element to the native SfExpander view. When a new element
 * arrives, the renderer creates a native view linked back to that element, stores it as the
 * element's native object, sets it as the control, and copies every property across. After that,
 * each Forms property change is mapped by name onto the matching native property. The Material
 * subclass changes the visual so the native view creates its ripple effects view.
 */
using System.ComponentModel;
using Android.Widget;
using Syncfusion.Platform.Mapping;
using Syncfusion.XForms.Expander;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Forms = Xamarin.Forms;

namespace Syncfusion.XForms.Android.Expander
{
    [Preserve(AllMembers = true)]
    internal class ExpanderRenderer : ViewRenderer<Syncfusion.XForms.Expander.SfExpander, SfExpander>
    {
        protected Forms.IVisual ActualVisual = Forms.VisualMarker.Default;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpanderRenderer"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public ExpanderRenderer(global::Android.Content.Context context)
            : base(context)
        {
        }

        [global::System.Security.SecurityCritical]
        internal SfExpander GetNativeExpander(Syncfusion.XForms.Expander.SfExpander formsExpander)
        {
            var nativeExpander = new SfExpander(this.Context) { FormsExpander = formsExpander };
            return nativeExpander;
        }

        protected override void OnElementChanged(Forms.Platform.Android.ElementChangedEventArgs<Syncfusion.XForms.Expander.SfExpander> elementChangedEventArgs)
        {
            // The renderer's visual is given to the element before the base handler runs. From
            // there it reaches the native view in UpdateFormsPropertiesToNativeView.
            if (this.Element != null)
            {
                this.Element.ActualVisual = this.ActualVisual;
            }

            base.OnElementChanged(elementChangedEventArgs);

            if (elementChangedEventArgs.NewElement != null)
            {
                // The native view gets a reference to the Forms element, which it needs to raise
                // events and to invalidate the Forms layout.
                var nativeExpander = this.GetNativeExpander(elementChangedEventArgs.NewElement);
                this.Element.NativeObject = nativeExpander;
                this.SetNativeControl(nativeExpander);
                this.UpdateFormsPropertiesToNativeView(ref nativeExpander);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            base.OnElementPropertyChanged(sender, propertyChangedEventArgs);

            if (this.Control == null || (this.Element == null))
            {
                return;
            }

            this.MapExpanderProperties(propertyChangedEventArgs.PropertyName);
        }

        protected override void Dispose(bool disposing)
        {
            // Base disposal runs only for an explicit dispose, not for a finalizer call.
            if (!disposing)
            {
                return;
            }

            base.Dispose(disposing);
        }

        private void UpdateFormsPropertiesToNativeView(ref SfExpander nativeExpander)
        {
            // The visual is copied first so the effects view exists before the native view is
            // first measured. The later assignments arrive before the view loads, so their
            // handlers only store the values, and InitializeExpanderViewContent applies them.
            nativeExpander.ActualVisual = this.Element.ActualVisual;
            nativeExpander.IsExpanded = this.Element.IsExpanded;
            nativeExpander.ExpandDirection = this.Element.ExpandDirection;
            nativeExpander.AnimationEasing = this.Element.AnimationEasing;
            nativeExpander.AnimationDuration = this.Element.AnimationDuration;

            nativeExpander.HeaderBackgroundColor = this.Element.HeaderBackgroundColor.GetNativePlatformColor();
            nativeExpander.IconColor = this.Element.IconColor.GetNativePlatformColor();

            nativeExpander.HeaderIconPosition = this.Element.HeaderIconPosition;

            nativeExpander.AutomationId = this.Element.AutomationId;

            CodeSharingHelper.UpdateFormsViewToNativeView(this.Element, this.Control);
        }

        [global::System.Security.SecurityCritical]
        private void MapExpanderProperties(string propertyName)
        {
            if (propertyName == "Header")
            {
                if (this.Element.Header == null)
                {
                    this.Control.Header = null;
                }
                else
                {
                    // A new Forms header is turned into a native view using the element's binding
                    // context. The native setter removes and disposes the previous header.
                    this.Control.Header = CodeSharingHelper.CreateNativeView(this.Element.Header, this.Element, this.Element.BindingContext, this.Context);
                }
            }

            if (propertyName == "FlowDirection")
            {

                // The effective flow direction is a set of flags, so the right-to-left bit is
                // tested on its own.
                if ((((Forms.IVisualElementController)this.Element).EffectiveFlowDirection & Forms.EffectiveFlowDirection.RightToLeft) == (Forms.EffectiveFlowDirection.RightToLeft))
                {
                    this.Control.LayoutDirection = global::Android.Views.LayoutDirection.Rtl;

                }
                else
                {
                    this.Control.LayoutDirection = global::Android.Views.LayoutDirection.Ltr;
                }
            }

            if (propertyName == "HeaderBackgroundColor")
            {
                this.Control.HeaderBackgroundColor = this.Element.HeaderBackgroundColor.GetNativePlatformColor();
            }

            if (propertyName == "IconColor")
            {
                this.Control.IconColor = this.Element.IconColor.GetNativePlatformColor();
            }

            if (propertyName == "IsExpanded")
            {
                // This is also the path by which an approved Expanding or Collapsing request
                // reaches the native view and starts its animation.
                this.Control.IsExpanded = this.Element.IsExpanded;
            }

            if (propertyName == "AnimationEasing")
            {
                this.Control.AnimationEasing = this.Element.AnimationEasing;
            }

            if (propertyName == "AnimationDuration")
            {
                this.Control.AnimationDuration = this.Element.AnimationDuration;
            }

            if (propertyName == "Content")
            {
                if (this.Element.Content == null)
                {
                    this.Control.Content = null;
                }
                else
                {
                    // Content is rebuilt as a native view, just as the header is. Clearing it
                    // passes null to the native view.
                    this.Control.Content = CodeSharingHelper.CreateNativeView(this.Element.Content, this.Element, this.Element.BindingContext, this.Context);
                }
            }

            if (propertyName == "ExpandDirection")
            {
                this.Control.ExpandDirection = this.Element.ExpandDirection;
            }

            if (propertyName == "HeaderIconPosition")
            {
                this.Control.HeaderIconPosition = this.Element.HeaderIconPosition;
            }

            if (propertyName == "AutomationId")
            {
                // A null AutomationId is stored as an empty string by the native setter.
                this.Control.AutomationId = this.Element.AutomationId;
            }
        }
    }

    /// <summary>
    /// Renderer variant for elements using the Material visual.
    /// </summary>
    internal class MaterialExpanderRenderer : ExpanderRenderer
    {
        public MaterialExpanderRenderer(global::Android.Content.Context context)
            : base(context)
        {
            // This runs after the base field initializer, so Material replaces the default, and
            // OnElementChanged then passes it to the element.
            this.ActualVisual = Forms.VisualMarker.Material;
        }
    }
}
