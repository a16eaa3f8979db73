// Stands in for android.content.res.ColorStateList: colours chosen by view state (a positive
// state id is on, a negative one off); the states and their colours are kept.
using System;

namespace Android.Content.Res
{
	public class ColorStateList : Java.Lang.Object
	{
		public ColorStateList(int[][] states, int[] colors)
		{
			States = states ?? throw new ArgumentNullException(nameof(states));
			Colors = colors ?? throw new ArgumentNullException(nameof(colors));
		}

		internal int[][] States { get; }

		internal int[] Colors { get; }
	}
}
