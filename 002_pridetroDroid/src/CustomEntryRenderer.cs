/*
 * Renders every Xamarin.Forms Entry on Android as a native field with a white background, black
 * text and centered content.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Widget;
using pridetro.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Entry = Xamarin.Forms.Entry;

[assembly: ExportRenderer(typeof(Entry), typeof(CustomEntryRenderer))]
namespace pridetro.Droid
{
	public class CustomEntryRenderer : EntryRenderer
	{
		protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged(e);
			// Control is null until the native view exists, so styling is only applied once it
			// does.
			if (Control != null)
			{
				Control.SetBackgroundColor(Android.Graphics.Color.White);
				Control.SetTextColor(Android.Graphics.Color.Black);
				Control.Gravity = Android.Views.GravityFlags.Center;
			}
		}
	}
}
