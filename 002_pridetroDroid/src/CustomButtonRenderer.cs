/*
 * Replaces the Android renderer for every Xamarin.Forms Button. It gives the native button zero
 * padding and a custom drawable background, and dims it with gray text and half opacity while
 * disabled. When the element's enabled state changes, it switches the text color and opacity
 * between the enabled and disabled looks.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Widget;
using pridetro.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Button = Xamarin.Forms.Button;
using Color = Android.Graphics.Color;

[assembly: ExportRenderer(typeof(Button), typeof(CustomButtonRenderer))]
namespace pridetro.Droid
{
	public class CustomButtonRenderer : ButtonRenderer
	{
		protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
		{
			base.OnElementChanged(e);
			// Skipped when the renderer is being detached, because NewElement is null then.
			if (e.NewElement != null)
			{
				// where Control is a Button with a background drawable defined
				Control.SetPadding(0, 0, 0, 0);
				var button = Control;
				button.SetBackgroundResource(Resource.Drawable.CustomButtonRenderer);
				// Only the disabled look is applied here; an enabled button's text color is not
				// set in this method.
				if (!button.Enabled)
				{
					button.SetTextColor(Color.LightSlateGray);
					button.Alpha = 0.5f;
				}
			}
		}

		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			// Only runs when the property name equals Constants.IsEnabled. Padding is zeroed again
			// before the colors change.
			if (e.PropertyName.Equals(Constants.IsEnabled))
			{
				Control.SetPadding(0, 0, 0, 0);
				if (Control.Enabled)
				{
                    Control.SetTextColor(Color.ParseColor(Constants.btnTextColor));
					Control.Alpha = 1f;
				}
				else
				{
					Control.SetTextColor(Color.LightSlateGray);
					Control.Alpha = 0.5f;

				}
			}
		}
	}
}
