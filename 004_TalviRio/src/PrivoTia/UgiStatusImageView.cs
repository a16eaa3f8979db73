/*
 * Android status image view registered under a Java class name so layouts can use it. It
 * subclasses the TalviRio status view and overrides Color and DisplayVersionInfoOnTouch only to
 * pass reads and writes to the base.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;

namespace PrivoTia
{
    [Android.Runtime.Register("com.dratanex.privotia.UgiStatusImageView")]
    public class UgiStatusImageView : global::TalviRio.UgiStatusImageView
    {
        /// <summary>
        /// Constructor used when the view is inflated from a layout.
        /// </summary>
        public UgiStatusImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public override int Color 
        {
            get
            {
                return base.Color;
            }
            set
            {
                base.Color = value;
            }
        }

        public override bool DisplayVersionInfoOnTouch
        {
            get
            {
                return base.DisplayVersionInfoOnTouch;
            }
            set
            {
                base.DisplayVersionInfoOnTouch = value;
            }
        }
    }
}
