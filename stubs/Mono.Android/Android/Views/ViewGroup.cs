// Stand-in for Mono.Android's Android.Views.ViewGroup: holds its children and passes attach/detach on to them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	public abstract class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View>();

		public ViewGroup(Context context) : base(context) { }

		protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public int ChildCount => children.Count;
		public bool ClipChildren { get; private set; } = true;
		public bool ClipToPadding { get; private set; } = true;

		public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

		public void SetClipChildren(bool clipChildren) => ClipChildren = clipChildren;
		public void SetClipToPadding(bool clipToPadding) => ClipToPadding = clipToPadding;

		public virtual void AddView(View child) => AddView(child, -1);

		public virtual void AddView(View child, int index)
		{
			// Android throws IllegalStateException, a subclass of RuntimeException, with this
			// message, whereas the stub throws the base type.
			if (child.Parent != null)
				throw new Java.Lang.RuntimeException("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.LayoutParameters ??= GenerateDefaultLayoutParams();
			children.Insert(index < 0 || index > children.Count ? children.Count : index, child);
			child.Parent = this;
			RequestLayout();
			if (IsAttachedToWindow)
				child.DispatchAttachedToWindow();
		}

		public virtual void RemoveView(View view)
		{
			if (view == null || !children.Remove(view))
				return;
			view.Parent = null;
			RequestLayout();
			view.DispatchDetachedFromWindow();
		}

		public virtual void RemoveAllViews()
		{
			foreach (var child in children.ToArray())
				RemoveView(child);
		}

		protected virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

		protected abstract override void OnLayout(bool changed, int l, int t, int r, int b);

		internal override void DispatchAttachedToWindow()
		{
			if (IsAttachedToWindow)
				return;
			base.DispatchAttachedToWindow();
			foreach (var child in children.ToArray())
				child.DispatchAttachedToWindow();
		}

		internal override void DispatchDetachedFromWindow()
		{
			if (!IsAttachedToWindow)
				return;
			foreach (var child in children.ToArray())
				child.DispatchDetachedFromWindow();
			base.DispatchDetachedFromWindow();
		}

		public static int GetChildMeasureSpec(int spec, int padding, int childDimension)
		{
			var mode = MeasureSpec.GetMode(spec);
			var size = Math.Max(0, MeasureSpec.GetSize(spec) - padding);
			if (childDimension >= 0)
				return MeasureSpec.MakeMeasureSpec(childDimension, MeasureSpecMode.Exactly);
			if (mode == MeasureSpecMode.Unspecified)
				return MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
			var fill = childDimension == LayoutParams.MatchParent ? mode : MeasureSpecMode.AtMost;
			return MeasureSpec.MakeMeasureSpec(size, fill);
		}

		// FrameLayout's rule, shared with the other layouts here: children stacked at the padding corner.
		internal void MeasureStacked(int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = 0, height = 0;
			foreach (var child in children)
			{
				if (child.Visibility == ViewStates.Gone)
					continue;
				var lp = child.LayoutParameters;
				child.Measure(GetChildMeasureSpec(widthMeasureSpec, PaddingLeft + PaddingRight, lp.Width),
					GetChildMeasureSpec(heightMeasureSpec, PaddingTop + PaddingBottom, lp.Height));
				width = Math.Max(width, child.MeasuredWidth);
				height = Math.Max(height, child.MeasuredHeight);
			}
			width = Math.Max(width + PaddingLeft + PaddingRight, SuggestedMinimumWidth);
			height = Math.Max(height + PaddingTop + PaddingBottom, SuggestedMinimumHeight);
			SetMeasuredDimension(ResolveSize(width, widthMeasureSpec), ResolveSize(height, heightMeasureSpec));
		}

		/// <summary>
		/// Every child goes to the top-left padding corner, whereas Android's FrameLayout also
		/// applies each child's gravity and margins and starts from the right in a right-to-left
		/// layout.
		/// </summary>
		internal void LayoutStacked()
		{
			foreach (var child in children.ToArray())
				if (child.Visibility != ViewStates.Gone)
					child.Layout(PaddingLeft, PaddingTop, PaddingLeft + child.MeasuredWidth, PaddingTop + child.MeasuredHeight);
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams(int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}
	}
}
