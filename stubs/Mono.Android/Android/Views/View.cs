// Stands in for android.view.View, ViewGroup and ContextThemeWrapper. Views hold their state
// (text, colours, padding, ...) without drawing anything: the device's screen is the text
// rendering of the Forms elements.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Views
{
	public partial class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper(Context baseContext) : base(baseContext)
		{
		}
	}

	public partial class View : Java.Lang.Object
	{
		readonly Context context;
		int scrollX;
		int scrollY;

		public View(Context context)
		{
			this.context = context;
		}

		public Context Context => context;

		/// <summary>
		/// Starts at 0, not Android's NO_ID (-1), so FindViewById(0) matches views never given an
		/// id.
		/// </summary>
		public virtual int Id { get; set; }

		public virtual bool Enabled { get; set; } = true;

		public virtual float Alpha { get; set; } = 1f;

		public int Height { get; internal set; }

		internal Graphics.Color? BackgroundColor { get; private set; }

		internal int BackgroundResource { get; private set; }

		internal int[] Padding { get; private set; } = new int[4];

		public event EventHandler<ScrollChangeEventArgs> ScrollChange;

		public virtual void SetPadding(int left, int top, int right, int bottom)
		{
			Padding = new[] { left, top, right, bottom };
		}

		public virtual void SetBackgroundColor(Graphics.Color color)
		{
			BackgroundColor = color;
		}

		public virtual void SetBackgroundResource(int resid)
		{
			BackgroundResource = resid;
		}

		public virtual void ScrollTo(int x, int y)
		{
			if (x == scrollX && y == scrollY)
				return;
			scrollX = x;
			scrollY = y;
			ScrollChange?.Invoke(this, new ScrollChangeEventArgs(x, y));
		}

		public View FindViewById(int id)
		{
			if (Id == id)
				return this;
			if (this is ViewGroup group)
				foreach (var child in group.Children)
				{
					var found = child.FindViewById(id);
					if (found != null)
						return found;
				}
			return null;
		}

		public class ScrollChangeEventArgs : EventArgs
		{
			internal ScrollChangeEventArgs(int scrollX, int scrollY)
			{
				ScrollX = scrollX;
				ScrollY = scrollY;
			}

			public int ScrollX { get; }

			public int ScrollY { get; }
		}
	}

	public partial class ViewGroup : View
	{
		readonly List<View> children = new List<View>();

		public ViewGroup(Context context) : base(context)
		{
		}

		internal IReadOnlyList<View> Children => children;

		public virtual void AddView(View child)
		{
			// Android throws IllegalStateException for a child that already has a parent; this
			// stub adds it anyway.
			children.Add(child);
			child.Parent = this;
		}
	}

	[Flags]
	public enum GravityFlags
	{
		Center = 17,
	}

	[Flags]
	public enum SoftInput
	{
		AdjustResize = 16,
	}
}
