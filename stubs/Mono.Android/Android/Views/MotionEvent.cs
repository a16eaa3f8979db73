// Stands in for android.view.MotionEvent: one touch, its action and its position in the view, in
// pixels.
namespace Android.Views
{
	public sealed class MotionEvent : Java.Lang.Object
	{
		readonly float x;
		readonly float y;

		internal MotionEvent(MotionEventActions action, float x, float y)
		{
			Action = action;
			this.x = x;
			this.y = y;
		}

		public MotionEventActions Action { get; set; }

		public float GetX()
		{
			return x;
		}

		public float GetY()
		{
			return y;
		}
	}

	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}
}
