// Stands in for android.view.Window: an activity's window, its decor view (the root of the views
// the activity shows) and its flags.
namespace Android.Views
{
	public abstract class Window : Java.Lang.Object
	{
		internal WindowManagerFlags Flags { get; private set; }

		public abstract View DecorView { get; }

		public virtual void AddFlags(WindowManagerFlags flags)
		{
			Flags |= flags;
		}

		public virtual void ClearFlags(WindowManagerFlags flags)
		{
			Flags &= ~flags;
		}
	}

	[System.Flags]
	public enum WindowManagerFlags
	{
		TranslucentStatus = 67108864,
	}
}
