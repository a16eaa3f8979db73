// Stands in for android.graphics.drawable.StateListDrawable: drawables chosen by view state (a
// positive state id is on, a negative one off); the states and their drawables are kept.
using System.Collections.Generic;

namespace Android.Graphics.Drawables
{
	public class StateListDrawable : Drawable
	{
		readonly List<KeyValuePair<int[], Drawable>> states = new List<KeyValuePair<int[], Drawable>>();

		public virtual void AddState(int[] stateSet, Drawable drawable)
		{
			states.Add(new KeyValuePair<int[], Drawable>(stateSet ?? new int[0], drawable));
		}
	}
}
