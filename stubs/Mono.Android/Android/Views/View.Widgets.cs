// Stands in for the android.view.View and ViewGroup members that custom views and renderers of the
// control library use: the events a native view has (touch, click, long click), its background,
// its place in the view tree, and the children of a group. A tap on it is a click.
using System;
using Android.Graphics.Drawables;

namespace Android.Views
{
	public partial class View
	{
		ViewTreeObserver viewTreeObserver;

		public event EventHandler Click;

		public event EventHandler<LongClickEventArgs> LongClick;

		public event EventHandler<TouchEventArgs> Touch;

		internal ViewGroup Parent { get; set; }

		public virtual Drawable Background { get; set; }

		internal bool FitsSystemWindows { get; private set; }

		/// <summary>
		/// The top of the tree this view is in; the view itself when it has no parent.
		/// </summary>
		public virtual View RootView
		{
			get
			{
				View view = this;
				while (view.Parent != null)
					view = view.Parent;
				return view;
			}
		}

		/// <summary>
		/// One observer per tree: every view of a tree answers the root's.
		/// </summary>
		public virtual ViewTreeObserver ViewTreeObserver
		{
			get
			{
				View root = RootView;
				return root.viewTreeObserver ?? (root.viewTreeObserver = new ViewTreeObserver());
			}
		}

		/// <summary>
		/// A tap on the view (the device's screen taps native views through it): raises Click on
		/// an enabled view; true when something handled it.
		/// </summary>
		internal virtual bool PerformClick()
		{
			if (!Enabled || Click == null)
				return false;
			Click(this, EventArgs.Empty);
			return true;
		}

		public virtual void SetFitsSystemWindows(bool fitSystemWindows)
		{
			FitsSystemWindows = fitSystemWindows;
		}

		protected virtual void OnAttachedToWindow()
		{
		}

		protected virtual void OnDetachedFromWindow()
		{
		}

		public class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs(bool handled)
			{
				Handled = handled;
			}

			public bool Handled { get; set; }
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs(bool handled, MotionEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public bool Handled { get; set; }

			public MotionEvent Event { get; }
		}
	}

	public partial class ViewGroup
	{
		public virtual View GetChildAt(int index)
		{
			return index >= 0 && index < children.Count ? children[index] : null;
		}

		public virtual int IndexOfChild(View child)
		{
			return children.IndexOf(child);
		}

		public virtual void RemoveAllViews()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear();
		}
	}
}
