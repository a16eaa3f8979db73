// Stands in for the android.widget views that the renderers create: they keep what is set on
// them, so renderers and the screen can read it back.
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Widget
{
	public partial class TextView : View
	{
		public TextView(Context context) : base(context)
		{
		}

		public string Text { get; set; }

		internal Color? TextColor { get; private set; }

		public virtual GravityFlags Gravity { get; set; }

		public virtual Typeface Typeface { get; set; }

		public virtual Text.InputTypes InputType { get; set; }

		public virtual void SetTextColor(Color color)
		{
			TextColor = color;
		}
	}

	public partial class Button : TextView
	{
		public Button(Context context) : base(context)
		{
		}
	}

	public class EditText : TextView
	{
		public EditText(Context context) : base(context)
		{
		}
	}

	public partial class ImageView : View
	{
		public ImageView(Context context) : base(context)
		{
		}

		internal int ImageResource { get; private set; }

		public virtual void SetImageResource(int resId)
		{
			ImageResource = resId;
		}
	}

	public class ListView : ViewGroup
	{
		public ListView(Context context) : base(context)
		{
		}

		public virtual Graphics.Drawables.Drawable Divider { get; set; }

		public virtual int DividerHeight { get; set; }
	}

	public class SearchView : ViewGroup
	{
		public SearchView(Context context) : base(context)
		{
			// Only the magnifier icon is added as a child; Android's SearchView also inflates its
			// query field and buttons.
			AddView(new ImageView(context) { Id = Content.Res.Resources.SearchMagIcon });
		}

		public virtual bool Iconified { get; set; } = true;

		internal bool IconifiedByDefault { get; private set; } = true;

		public virtual void SetIconifiedByDefault(bool iconified)
		{
			IconifiedByDefault = iconified;
		}
	}
}
