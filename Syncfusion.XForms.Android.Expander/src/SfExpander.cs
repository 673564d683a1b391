/*
 * Implements an Android view that shows a header row with a content area that can be collapsed,
 * and animates the content's bottom edge whenever the expanded state changes. A renderer pushes
 * property values in, and each setter forwards real changes to an On...Changed handler. Every
 * handler does nothing until IsViewLoaded is true. On the first attach or measure,
 * InitializeExpanderViewContent builds the child tree and then sets IsViewLoaded. OnLayout places
 * the header above or below the content according to ExpandDirection, and while an animation runs,
 * the ValueAnimator's update callback lays out the content container instead. When an animation
 * ends, Expanded or Collapsed is raised on the linked Forms expander.
 */
using System;
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Syncfusion.Platform.Mapping;
using Syncfusion.XForms.Android.EffectsView;
using Syncfusion.XForms.Expander;
using Xamarin.Forms.Platform.Android;
using Forms = Xamarin.Forms;
using Math = System.Math;

namespace Syncfusion.XForms.Android.Expander
{
    [Preserve(AllMembers = true)]
    [global::System.Security.SecuritySafeCritical]
    internal class SfExpander : FrameLayout
    {
        #region Fields

        /// <summary>
        /// Set once Dispose starts. It stops Dispose from running twice, and it makes the change
        /// handlers ignore the Header, Content and view resets that Dispose itself performs.
        /// </summary>
        private bool isInDisposing;
        private bool isExpanded;

        private global::Android.Views.View header;
        private global::Android.Views.View content;

        /// <summary>
        /// Never null: the AutomationId setter turns null into an empty string.
        /// </summary>
        private string automationId = string.Empty;
        private IconPosition headerIconPosition;
        private ExpanderHeader headerView;
        private ExpanderContent contentView;
        private ExpandDirection expandDirection;
        private Color headerbackgroundColor;
        private Color iconColor;
        /// <summary>
        /// A new animator and animator set are built for every expand or collapse.
        /// UnWireAnimationEvents detaches and disposes the previous pair before a new one starts.
        /// </summary>
        private ValueAnimator animator;
        private AnimatorSet animationSet;
        /// <summary>
        /// True from ApplyAnimation until Animator_AnimationEnd. While it is set, OnLayout leaves
        /// the content container alone and user taps raising Expanding or Collapsing are ignored.
        /// </summary>
        private bool isAnimationInProgress;

        private Forms.IVisual actualVisual = Forms.VisualMarker.Default;

        #endregion

        #region Constructors

        public SfExpander(Context context)
            : base(context)
        {
            // Every constructor, including the one that wraps a JNI handle, calls SetUp, so the
            // header and content containers exist before any property is assigned.
            this.SetUp();
        }

        public SfExpander(Context context, IAttributeSet attributeSet)
            : base(context, attributeSet)
        {
            this.SetUp();
        }

        public SfExpander(Context context, IAttributeSet attributeSet, int definedStyle)
            : base(context, attributeSet, definedStyle)

        {
            this.SetUp();
        }

        public SfExpander(Context context, IAttributeSet attribute, int defaultStyleAttribute, int defaultStyleResource)
            : base(context, attribute, defaultStyleAttribute, defaultStyleResource)

        {
            this.SetUp();
        }

        public SfExpander(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.SetUp();
        }
        #endregion

        #region Properties

        /// <summary>
        /// animation duration in milliseconds.
        /// </summary>
        public double AnimationDuration { get; set; }

        /// <summary>
        /// Gets or sets the content of the control.
        /// </summary>
        /// <value>The content of the expander.</value>
        public global::Android.Views.View Content
        {
            get { return this.content; }
            set
            {
                // The handler only runs when the reference actually changes. Assigning the same
                // view again has no effect.
                if (this.content != value)
                {
                    var oldContent = this.content;
                    this.content = value;
                    this.OnContentChanged(oldContent, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this is expanded.
        /// </summary>
        /// <value><c>true</c> if this is expanded; otherwise, <c>false</c>.</value>
        public bool IsExpanded
        {
            get { return this.isExpanded; }
            set
            {
                // The handler runs only on a real change, so assigning the current state again
                // does not restart the animation.
                if (this.isExpanded != value)
                {
                    var oldValue = this.isExpanded;
                    this.isExpanded = value;
                    this.OnIsExpandedChanged(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        /// <value>The header of the expander.</value>
        public global::Android.Views.View Header
        {
            get { return this.header; }
            set
            {
                if (this.header != value)
                {
                    var oldHeader = this.header;
                    this.header = value;
                    this.OnHeaderChanged(oldHeader, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the header icon position.
        /// </summary>
        /// <value>The icon position relative to the header </value>
        public IconPosition HeaderIconPosition
        {
            get { return this.headerIconPosition; }
            set
            {
                if (this.headerIconPosition != value)
                {
                    var oldPosition = this.headerIconPosition;
                    this.headerIconPosition = value;
                    this.OnHeaderIconPositionChanged(oldPosition, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the animation easing based on which the content view expands or collapses while changing the IsExpanded property value.
        /// </summary>
        public AnimationEasing AnimationEasing { get; set; }

        /// <summary>
        /// Gets or sets header background color.
        /// </summary>
        public Color HeaderBackgroundColor
        {
            get
            {
                return this.headerbackgroundColor;
            }

            set
            {
                if (this.headerbackgroundColor != value)
                {
                    var oldValue = this.headerbackgroundColor;
                    this.headerbackgroundColor = value;
                    this.OnHeaderBackgroundColorChanged(oldValue, value);
                }
            }
        }

        internal string AutomationId
        {
            get { return this.automationId; }
            set
            {
                if (this.automationId != value)
                {
                    this.automationId = value;

                    // A null assignment is stored as an empty string, so readers never see null.
                    if (this.automationId == null)
                    {
                        this.automationId = string.Empty;
                    }
                }
            }
        }

        internal Forms.IVisual ActualVisual
        {
            get
            {
                return this.actualVisual;
            }
            set
            {
                // The check is on the value already stored, not on the incoming one. Assigning a
                // Material visual creates the ripple effects view through OnActualVisualChanged.
                if (this.actualVisual != null)
                {
                    this.actualVisual = value;
                    this.OnActualVisualChanged(value);
                }
            }
        }

        internal ExpandDirection ExpandDirection
        {
            get
            {
                return this.expandDirection;
            }
            set
            {
                if (this.expandDirection != value)
                {
                    var oldExpandDirection = this.expandDirection;
                    this.expandDirection = value;
                    this.OnExpandDirectionChanged(oldExpandDirection, value);
                }
            }
        }

        /// <summary>
        /// True once InitializeExpanderViewContent has added the child views. OnDetachedFromWindow
        /// sets it back to false, so the next attach or measure builds the tree again.
        /// </summary>
        internal bool IsViewLoaded { get; set; }

        internal ExpanderHeader HeaderView
        {
            get
            {
                return this.headerView;
            }
            set
            {
                if (this.headerView != value)
                {
                    var oldValue = this.headerView;
                    this.headerView = value;
                    this.OnHeaderViewChanged(oldValue, value);
                }
            }
        }

        internal ExpanderContent ContentView
        {
            get
            {
                return this.contentView;
            }
            set
            {
                if (this.contentView != value)
                {
                    var oldValue = this.contentView;
                    this.contentView = value;
                    this.OnContentViewChanged(oldValue, value);
                }
            }
        }


        internal Color IconColor
        {
            get
            {
                return this.iconColor;
            }
            set
            {
                if (this.iconColor != value)
                {
                    var oldValue = this.iconColor;
                    this.iconColor = value;
                    this.OnIconColorChanged(oldValue, value);
                }
            }
        }

        /// <summary>
        /// Set in OnMeasure when a measure spec value is 0, which is the UNSPECIFIED mode with size
        /// 0. Once set, it stays true, and OnLayout then invalidates the Forms view whenever the
        /// native size drifts from the Forms bounds.
        /// </summary>
        internal bool NeedtoAutoLayout { get; set; }

        internal SfEffectsViewRenderer EffectsView { get; set; }
        internal Syncfusion.XForms.Expander.SfExpander FormsExpander { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Runs only for an animation that was not interrupted, because UnWireAnimationEvents
        /// removes this handler before the animation is ended. The event raised follows the final
        /// IsExpanded value. Collapsed Forms content is hidden, and the Forms view is invalidated
        /// so it measures again at the new height.
        /// </summary>
        internal virtual void Animator_AnimationEnd(object sender, EventArgs e)
        {
            this.isAnimationInProgress = false;
            if (this.FormsExpander != null)
            {
                if (this.IsExpanded)
                {
                    this.RaiseExpandedEvent();
                }
                else
                {
                    this.RaiseCollapsedEvent();
                }

                if (this.FormsExpander.Content != null && !this.IsExpanded)
                {
                    this.FormsExpander.Content.IsVisible = false;
                }

                this.FormsExpander.InvalidateFormsView();
            }
        }

        [global::System.Security.SecuritySafeCritical]
        protected internal virtual void RaiseExpandingEvent()
        {
            // A tap that arrives while an animation is running is dropped, and no Expanding event
            // is raised.
            if (this.isAnimationInProgress)
            {
                return;
            }

            // The expand happens only when the Forms expander's RaiseExpandingEvent returns true.
            // Setting its IsExpanded property then comes back through the renderer's property
            // mapping to this view's IsExpanded.
            if (this.FormsExpander != null && this.FormsExpander.RaiseExpandingEvent())
            {
                this.FormsExpander.IsExpanded = true;
            }
        }

        [global::System.Security.SecurityCritical]
        protected internal virtual void RaiseExpandedEvent()
        {
            if (this.FormsExpander != null)
            {
                this.FormsExpander.RaiseExpandedEvent();
            }
        }

        [global::System.Security.SecuritySafeCritical]
        protected internal virtual void RaiseCollapsingEvent()
        {
            // Mirrors RaiseExpandingEvent: taps during an animation are dropped. Otherwise the
            // collapse happens only if the Forms RaiseCollapsingEvent returns true.
            if (this.isAnimationInProgress)
            {
                return;
            }

            if (this.FormsExpander != null && this.FormsExpander.RaiseCollapsingEvent())
            {
                this.FormsExpander.IsExpanded = false;
            }
        }

        [global::System.Security.SecurityCritical]
        protected internal virtual void RaiseCollapsedEvent()
        {
            if (this.FormsExpander != null)
            {
                this.FormsExpander.RaiseCollapsedEvent();
            }
        }

        /// <summary>
        /// Disposes the SfExpander and contents.
        /// </summary>
        /// <param name="disposing"> True or false value that denotes whether </param>
        protected override void Dispose(bool disposing)
        {
            // The body runs at most once. isInDisposing is set before the header, content and
            // effects view are removed, disposed and set to null. Because of that, the setters'
            // change handlers return early and do not dispose or re-add anything a second time.
            if (disposing && !this.isInDisposing)
            {
                this.isInDisposing = true;
                base.Dispose(disposing);

                // Dispose header view
                if (this.HeaderView != null)
                {
                    this.RemoveChildrenInView(this.HeaderView);
                    this.HeaderView.Dispose();
                    this.HeaderView = null;
                    this.Header = null;
                }

                // Dispose content view
                if (this.ContentView != null)
                {
                    this.RemoveChildrenInView(this.ContentView);
                    this.ContentView.Dispose();
                    this.ContentView = null;
                    this.Content = null;
                }

                if (this.EffectsView != null)
                {
                    this.RemoveChildrenInView(this.EffectsView);
                    // The completion handler is detached before disposal so the disposed renderer
                    // keeps no reference back to this view.
                    this.EffectsView.AnimationCompleted -= this.EffectsView_AnimationCompleted;
                    this.EffectsView.Dispose();
                    this.EffectsView = null;
                }

                // Disposes the current animator and ends its set. Its end handler is already
                // removed, so no Expanded or Collapsed event fires during teardown.
                this.UnWireAnimationEvents();

                // Unset forms element
                if (this.FormsExpander != null)
                {
                    this.FormsExpander = null;
                }
            }
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // Handles both the first attach and a re-attach after a detach cleared IsViewLoaded.
            // The Forms flow direction is synced before the children are added.
            if (!this.IsViewLoaded)
            {
                if (this.FormsExpander != null)
                {
                    CodeSharingHelper.UpdateFlowDirectionToFormsView(this.FormsExpander, this);
                }

                this.InitializeExpanderViewContent();
            }
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            // The icon, header and content are taken out of their containers so
            // InitializeExpanderViewContent can add them again on the next attach.
            if (this.HeaderView != null)
            {
                this.HeaderView.RemoveChildrenInView(this.HeaderView.IconView);
                this.HeaderView.RemoveChildrenInView(this.Header);
            }

            if (this.ContentView != null)
            {
                this.ContentView.RemoveChildrenInView(this.Content);
            }

            this.IsViewLoaded = false;
        }

        /// <summary>
        /// Positions the children only after they are loaded. The frame width comes from the Forms
        /// width converted from dp to pixels when that width is positive; otherwise it uses right
        /// minus left. The effects view always covers exactly the header row.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            if (!this.IsViewLoaded)
            {
                return;
            }

            var frameWidth = this.FormsExpander != null && this.FormsExpander.Width > 0 ? this.ConvertDpToPixels(this.FormsExpander.Width)
                                        : right - left;

            var headerHeight = this.HeaderView.MeasuredHeight;

            if (this.EffectsView != null)
            {
                this.EffectsView.Layout(0, 0, frameWidth, headerHeight);
            }

            // Downward mode, when not animating, puts the header at the top. Expanded content runs
            // from the header's bottom to headerHeight plus Content.Bottom, stretched to the full
            // height if the frame is taller. With a header of 100, Content.Bottom of 300 and
            // Height of 500, the content gets 100 to 500; with Height of 350 it gets 100 to 400.
            // Collapsed content gets an empty rectangle at 0.
            if (this.ExpandDirection == ExpandDirection.Down && !this.isAnimationInProgress)
            {
                this.HeaderView.Layout(0, 0, frameWidth, headerHeight);

                if (this.Content != null)
                {
                    int contentViewTop = this.IsExpanded ? headerHeight : 0;

                    int contentViewBottom = this.IsExpanded ? headerHeight + this.Content.Bottom : 0;

                    contentViewBottom = this.IsExpanded && this.Height >= contentViewBottom ? this.Height
                                        : contentViewBottom;

                    this.ContentView.Layout(0, contentViewTop, frameWidth, contentViewBottom);
                }
            }
            else if (this.ExpandDirection == ExpandDirection.Up)
            {
                // Upward mode puts the content at the top. Its bottom is Height minus headerHeight
                // when the frame is tall enough, otherwise headerHeight plus Content.Bottom.
                if (this.Content != null && !this.isAnimationInProgress)
                {
                    int contentViewBottom = this.IsExpanded ? headerHeight + this.Content.Bottom : 0;
                    contentViewBottom = this.IsExpanded && this.Height >= contentViewBottom ? this.Height - headerHeight
                                        : contentViewBottom;

                    this.ContentView.Layout(0, 0, frameWidth, contentViewBottom);
                }

                // The header is laid out directly under the content's bottom even while an
                // animation runs, so it moves along with the content.
                var contentBottom = this.Content != null ? this.Content.Bottom : 0;
                this.HeaderView.Layout(0, contentBottom, frameWidth, headerHeight + contentBottom);
            }

            if (this.FormsExpander == null)
            {
                return;
            }

            //// To measure the actual width and height of the content view on runtime orientation changing
            var width = this.MeasuredWidth > 0 ? this.MeasuredWidth : this.Width;

            var height = this.MeasuredHeight > 0 ? this.MeasuredHeight : this.Height;
            var heightInDp = this.ConvertPixelsToDp(height);
            var widthInDp = this.ConvertPixelsToDp(width);

            var currentSize = this.FormsExpander.Bounds;

            // Invalidation happens only in auto-layout mode, and only when the rounded Forms
            // bounds differ from the measured size in dp. This avoids a measure loop when the two
            // sizes already agree.
            if (this.NeedtoAutoLayout)
            {
                ////Invalidate the measure only it width or height size varied
                if (Math.Round(currentSize.Width) != widthInDp || Math.Round(currentSize.Height) != heightInDp)
                {
                    this.FormsExpander.InvalidateFormsView();
                }
            }
        }

        /// <summary>
        /// Measuring can happen before attach, so the child tree is built here if it is not loaded
        /// yet.
        /// </summary>
        [global::System.Security.SecuritySafeCritical]
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (!this.IsViewLoaded && this.FormsExpander != null)
            {
                CodeSharingHelper.UpdateFlowDirectionToFormsView(this.FormsExpander, this);
                this.InitializeExpanderViewContent();
            }

            if (!this.NeedtoAutoLayout)
            {
                if (heightMeasureSpec == 0 || widthMeasureSpec == 0)
                {
                    this.NeedtoAutoLayout = true;
                }
            }

            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            if (!this.IsViewLoaded)
            {
                return;
            }

            var frameHeight = 0;
            // A spec of 0 has no size, so the screen width in pixels is used instead.
            widthMeasureSpec = widthMeasureSpec != 0 ? MeasureSpec.GetSize(widthMeasureSpec)
                : this.Resources.DisplayMetrics.WidthPixels;

            // Children are measured again only when their width differs from this view's width. A
            // height spec of 0 becomes int.MaxValue, which leaves the height unbounded. The frame
            // height is the header's measured height plus the content's measured height.
            if (!this.isAnimationInProgress)
            {
                if (this.Width != this.HeaderView.Width || this.Width != this.ContentView.Width)
                {
                    heightMeasureSpec = heightMeasureSpec != 0 ? MeasureSpec.GetSize(heightMeasureSpec) : int.MaxValue;
                    this.HeaderView.Measure(widthMeasureSpec, heightMeasureSpec);
                    this.ContentView.Measure(widthMeasureSpec, heightMeasureSpec);

                    var contentViewHeight = this.ContentView != null ? this.ContentView.MeasuredHeight
                                                                     : this.ContentView.Bottom;
                    frameHeight = this.HeaderView.MeasuredHeight + contentViewHeight;
                }
                else
                {
                    var contentViewHeight = this.ContentView != null ? this.ContentView.MeasuredHeight
                                                                     : this.ContentView.Bottom;
                    frameHeight = contentViewHeight + this.HeaderView.MeasuredHeight;
                }
            }
            else
            {
                var contentViewHeight = 0;
                if (this.isAnimationInProgress)
                {
                    // During an animation the frame keeps the content's current laid-out height,
                    // or the container's bottom if that height is still 0, so the frame does not
                    // jump to the final size before the animation finishes.
                    contentViewHeight = this.Content != null && this.Content.Height > 0 ? this.Content.Height
                                                                                        : this.ContentView.Bottom;
                }
                else
                {
                    contentViewHeight = this.ContentView != null ? this.ContentView.MeasuredHeight
                                                                 : this.ContentView.Bottom;
                }
                frameHeight = contentViewHeight + this.HeaderView.MeasuredHeight;
            }

            // Bottom padding is added on top of the header and content heights. For example, a
            // header of 100, content of 300 and padding of 10 give a measured height of 410.
            this.SetMeasuredDimension(widthMeasureSpec, frameHeight + this.PaddingBottom);
        }

        /// <summary>
        /// Initializes the expander view contents.
        /// </summary>
        private void InitializeExpanderViewContent()
        {
            // The effects view is added first, then the header and content containers, and then
            // the user's Header and Content go inside them. The header is inserted at index 0 when
            // the icon sits on the right or there is no icon view, otherwise at index 1.
            if (this.EffectsView != null)
            {
                this.AddChildView(this.EffectsView, 0);
            }

            this.AddChildView(this.HeaderView, 0);
            this.AddChildView(this.ContentView, 1);

            this.HeaderView.UpdateIconView();
            this.HeaderView.UpdateBackgroundColor(this.HeaderBackgroundColor);

            var headerViewIndex = this.HeaderIconPosition == IconPosition.Right ||
                this.HeaderView.IconView == null ? 0 : 1;

            this.HeaderView.AddChildView(this.Header, headerViewIndex);

            this.ContentView.AddChildView(this.Content, 0);
            this.UpdateContentViewLayoutAndVisibility();

            // This is set last, and only from then on do the property change handlers act.
            this.IsViewLoaded = true;
        }

        private ExpanderContent GetContentView()
        {
            // The back reference lets the content container reach this expander.
            return new ExpanderContent(this.Context) { Expander = this };
        }

        private ExpanderHeader GetHeaderView()
        {
            // The back reference lets the header container reach this expander, for example to
            // raise the expand and collapse requests.
            return new ExpanderHeader(this.Context) { Expander = this };
        }

        /// <summary>
        /// To set up the default values for the SfExpander.
        /// </summary>
        private void InitializeDefaultValues()
        {
            // The containers are assigned while IsViewLoaded is still false, so
            // OnHeaderViewChanged and OnContentViewChanged do not add them yet.
            // InitializeExpanderViewContent adds them later. The default animation lasts 250 ms
            // and the layout wraps its content.
            this.HeaderView = this.GetHeaderView();
            this.ContentView = this.GetContentView();
            this.isAnimationInProgress = false;
            this.AnimationDuration = 250;
            this.ExpandDirection = ExpandDirection.Down;

            this.SetBackgroundColor(Color.Transparent);
            this.SetClipChildren(true);
            this.SetClipToPadding(true);
            this.LayoutParameters = new FrameLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
        }

        /// <summary>
        /// To set up the SfExpander.
        /// </summary>
        private void SetUp()
        {
            this.InitializeDefaultValues();
        }

        /// <summary>
        /// Updates the content view layout.
        /// </summary>
        private void UpdateContentViewLayoutAndVisibility()
        {
            // Works out the range for the content's bottom edge and starts the animation. It
            // returns without animating until the view is loaded and has content.
            if (!this.IsViewLoaded || this.Content == null || this.ContentView == null)
            {
                return;
            }

            var headerViewBottom = this.ExpandDirection == ExpandDirection.Down ? this.HeaderView.Bottom : 0;

            this.ContentView.Measure(this.Width, this.Height);

            // When expanding, the target bottom is the content's measured height plus the header's
            // bottom for Down, or the content height alone for Up. It is replaced by Height minus
            // the header's bottom when the frame is at least that tall. Example for Down: header
            // bottom 100, content 300, Height 500 gives 400.
            if (this.isExpanded)
            {
                var contentViewHeight = this.ContentView.MeasuredHeight;

                var contentViewBottom = this.ExpandDirection == ExpandDirection.Down ? contentViewHeight
                                        + this.HeaderView.Bottom : contentViewHeight;

                contentViewBottom = this.Height >= contentViewBottom ? this.Height - this.HeaderView.Bottom
                                    : contentViewBottom;

                this.ApplyAnimation(headerViewBottom, contentViewBottom);
            }
            else
            {
                // When collapsing, the target is 0 for Down or the header's top for Up.
                var contentViewTop = this.ExpandDirection == ExpandDirection.Down ? 0
                                    : this.HeaderView.Top;

                this.ApplyAnimation(headerViewBottom, contentViewTop);
            }
        }

        private void ApplyAnimation(int top, int bottom)
        {
            var animationDuration = this.AnimationDuration;

            // AnimationEasing.None sets the duration to 0. The change still goes through the
            // animator, so AnimationEnd fires and the events are raised as usual.
            if (this.AnimationEasing == AnimationEasing.None)
            {
                animationDuration = 0;
            }

            // Unwiring first means an interrupted animation is ended without its end handler, so
            // only the newest animation raises Expanded or Collapsed.
            this.UnWireAnimationEvents();
            this.isAnimationInProgress = true;
            var easing = this.GetInterPolator();

            // A collapse animates from top plus the content height down to top. An expand animates
            // from top plus 1 up to bottom. Example for Down with a header bottom of 100 and
            // content of 300: collapse goes 400 to 100, and expand goes 101 to the computed
            // bottom.
            this.animator = !this.IsExpanded ? this.animator = ValueAnimator.OfFloat(top + this.Content.Height, top)
                            : ValueAnimator.OfFloat(top + 1, bottom);

            this.animator.SetDuration((long)animationDuration);
            this.animator.SetInterpolator(easing);

            this.animator.Update += this.Animator_Update;
            this.animator.AnimationEnd += this.Animator_AnimationEnd;

            this.animationSet = new AnimatorSet();
            this.animationSet.PlayTogether(this.animator);
            this.animationSet.Start();
        }

        private void UnWireAnimationEvents()
        {
            if (this.animator != null)
            {
                this.animator.AnimationEnd -= this.Animator_AnimationEnd;
                this.animator.Update -= this.Animator_Update;
                this.animator.Dispose();
                this.animator = null;
            }

            if (this.animationSet != null)
            {
                this.animationSet.End();
                this.animationSet.Dispose();
                this.animationSet = null;
            }
        }

        private ITimeInterpolator GetInterPolator()
        {
            // Values not listed here, including None, fall back to a linear interpolator.
            switch (this.AnimationEasing)
            {
                case AnimationEasing.SinIn:
                    return new AccelerateInterpolator();

                case AnimationEasing.SinOut:
                    return new DecelerateInterpolator();

                case AnimationEasing.SinInOut:
                    return new AccelerateDecelerateInterpolator();

                case AnimationEasing.Linear:
                default:
                    return new LinearInterpolator();
            }
        }

        private void Animator_Update(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
        {
            // Each frame moves only the content container's bottom edge to the animated value. The
            // top is the header's measured height for Down and 0 for Up. The width falls back to
            // the header's measured width before this view has a width. The layout is skipped when
            // the bottom already matches.
            if (this.ContentView.Bottom != (int)this.animator.AnimatedValue)
            {
                var headerViewTop = this.ExpandDirection == ExpandDirection.Down ? this.HeaderView.MeasuredHeight : 0;

                var width = this.Width == 0 ? this.HeaderView.MeasuredWidth : this.Width;
                if (this.LayoutDirection == LayoutDirection.Rtl || (this.Context.Resources.Configuration.LayoutDirection == LayoutDirection.Rtl))
                {
                    this.ContentView.Layout(0, headerViewTop, width, (int)this.animator.AnimatedValue);
                }
                else
                {
                    this.ContentView.Layout(0, headerViewTop, width, (int)this.animator.AnimatedValue);
                }
            }
        }

        private void OnContentChanged(global::Android.Views.View oldvalue, global::Android.Views.View newvalue)
        {
            if (!this.IsViewLoaded || this.isInDisposing || this.ContentView == null)
            {
                return;
            }

            // The previous content is removed from the container and disposed. The new content is
            // then added and animated for the current expanded state.
            if (oldvalue != null)
            {
                this.ContentView.RemoveChildrenInView(oldvalue);
                oldvalue.Dispose();
                oldvalue = null;
            }

            this.ContentView.AddChildView(newvalue, 0);
            this.UpdateContentViewLayoutAndVisibility();
            this.InvalidateView();
        }

        private void OnExpandDirectionChanged(ExpandDirection oldvalue, ExpandDirection newvalue)
        {
            if (!this.IsViewLoaded || this.isInDisposing)
            {
                return;
            }

            this.UpdateContentViewLayoutAndVisibility();
            this.InvalidateView();
        }

        private void OnIsExpandedChanged(bool oldvalue, bool newvalue)
        {
            // Nothing happens without loaded content. Otherwise the header icon is updated for the
            // new state and the content animates open or closed.
            if (!this.IsViewLoaded || this.isInDisposing || this.HeaderView == null || this.Content == null)
            {
                return;
            }

            this.HeaderView.UpdateIconViewDirection(newvalue);
            this.UpdateContentViewLayoutAndVisibility();
            this.InvalidateView();
        }

        private void OnHeaderChanged(global::Android.Views.View oldvalue, global::Android.Views.View newvalue)
        {
            if (!this.IsViewLoaded || this.isInDisposing || this.HeaderView == null)
            {
                return;
            }

            // Replacing a header also removes the icon view, which UpdateIconView handles
            // afterwards. Clearing the header when there was none removes only the icon.
            if (oldvalue != null)
            {
                this.HeaderView.RemoveChildrenInView(oldvalue);

                if (this.HeaderView.IconView != null)
                {
                    this.HeaderView.RemoveChildrenInView(this.HeaderView.IconView);
                }

                oldvalue.Dispose();
                oldvalue = null;
            }
            else if (newvalue == null)
            {
                this.HeaderView.RemoveChildrenInView(this.HeaderView.IconView);
                return;
            }

            this.HeaderView.UpdateIconView();
            // The header goes at index 0 when the icon is on the right, otherwise at index 1 after
            // the icon.
            var headerViewIndex = this.HeaderIconPosition == IconPosition.Right ? 0 : 1;

            this.HeaderView.AddChildView(this.Header, headerViewIndex);
            this.InvalidateView();
        }

        private void OnHeaderIconPositionChanged(IconPosition oldvalue, IconPosition newvalue)
        {
            if (!this.IsViewLoaded || this.isInDisposing || this.HeaderView == null)
            {
                return;
            }

            // The header icon is refreshed for the new position and its visibility recalculated,
            // then the header is invalidated.
            this.HeaderView.UpdateIconView();
            this.HeaderView.UpdateIconViewVisibilityBasedOnIconPosition();
            this.HeaderView.InvalidateView();
        }

        private void OnHeaderBackgroundColorChanged(Color oldvalue, Color newvalue)
        {
            if (!this.IsViewLoaded || this.isInDisposing || this.HeaderView == null)
            {
                return;
            }

            // Before the view loads, the color is only stored. InitializeExpanderViewContent
            // applies it later.
            this.HeaderView.UpdateBackgroundColor(newvalue);
        }

        private void OnIconColorChanged(Color oldvalue, Color newvalue)
        {
            // The icon color is applied as the icon view's text color, and only when an icon view
            // exists.
            if (!this.IsViewLoaded || this.isInDisposing || this.HeaderView == null || this.HeaderView.IconView == null)
            {
                return;
            }

            this.HeaderView.IconView.SetTextColor(newvalue);
        }

        private void OnHeaderViewChanged(global::Android.Views.View oldvalue, global::Android.Views.View newvalue)
        {
            if (!this.IsViewLoaded || this.isInDisposing)
            {
                return;
            }

            // Replaces the old container with the new one as a direct child and disposes the old
            // one. Before load, or during disposal, only the field changes.
            if (oldvalue != null)
            {
                this.RemoveChildrenInView(oldvalue);
                oldvalue.Dispose();
                oldvalue = null;
            }

            this.AddChildView(newvalue, 0);
            this.InvalidateView();
        }

        private void OnContentViewChanged(global::Android.Views.View oldvalue, global::Android.Views.View newvalue)
        {
            if (!this.IsViewLoaded || this.isInDisposing)
            {
                return;
            }

            // Same replacement as for the header container: the old container is removed and
            // disposed, and the new one is added.
            if (oldvalue != null)
            {
                this.RemoveChildrenInView(oldvalue);
                oldvalue.Dispose();
                oldvalue = null;
            }

            this.AddChildView(newvalue, 0);
            this.InvalidateView();
        }

        private void OnActualVisualChanged(Forms.IVisual newValue)
        {
            // Only the Material visual creates the ripple effects view. Any other visual leaves
            // the current effects view as it is.
            if (newValue == Forms.VisualMarker.Material)
            {
                this.EffectsView = this.CreateEffectsView();
            }
        }

        private SfEffectsViewRenderer CreateEffectsView()
        {
            var effectsView = new SfEffectsViewRenderer(this.Context);
            effectsView.SetBackgroundColor(Color.Transparent);
            // The ripple lasts 450 ms and ignores touches itself. Its completion handler resets it
            // after each ripple.
            effectsView.RippleAnimationDuration = 450f;
            effectsView.ShouldIgnoreTouches = true;
            effectsView.AnimationCompleted += this.EffectsView_AnimationCompleted;
            return effectsView;
        }

        private void EffectsView_AnimationCompleted(object sender, EventArgs e)
        {
            SfEffectsViewRenderer effectsView = sender as SfEffectsViewRenderer;
            if (effectsView != null)
            {
                effectsView.Reset();
            }
        }

        #endregion
    }
}
