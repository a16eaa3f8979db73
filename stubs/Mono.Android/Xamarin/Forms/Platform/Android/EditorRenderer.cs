// Stands in for the editor renderers of Xamarin.Forms.Platform.Android: the native edit text keeps
// the editor's text.
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
	public abstract class EditorRendererBase<TControl> : ViewRenderer<Editor, TControl> where TControl : global::Android.Views.View
	{
		protected EditorRendererBase(Context context) : base(context)
		{
		}

		[System.Obsolete]
		protected EditorRendererBase()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
		{
			base.OnElementChanged(e);
		}

		internal override void UpdateControl()
		{
			// Only the text is copied here; Xamarin.Forms also applies font, colours and
			// placeholder and sends edits back.
			if (Control is global::Android.Widget.TextView text)
				text.Text = Element.Text;
		}
	}

	public class EditorRenderer : EditorRendererBase<FormsEditText>
	{
		public EditorRenderer(Context context) : base(context)
		{
		}

		[System.Obsolete("This constructor is obsolete as of version 2.5. Please use EditorRenderer(Context) instead.")]
		public EditorRenderer()
		{
		}

		protected override FormsEditText CreateNativeControl()
		{
			return new FormsEditText(Context);
		}
	}
}
