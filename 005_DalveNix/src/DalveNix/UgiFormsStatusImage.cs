/*
 * Fronts a native status image view with a 32 × 32 Forms view, carrying a color and a flag that
 * turns on version info when the image is touched. Both values live in bindable properties.
 * SetNativeObject copies them to the native view when it is attached, and each setter forwards its
 * value afterward.
 */
using Xamarin.Forms;

namespace DalveNix
{
    public class UgiFormsStatusImage : View
    {
        public UgiFormsStatusImage()
            : base()
        {
            WidthRequest = 32.0;
            HeightRequest = 32.0;
        }

        PrivoTia.UgiStatusImageView nativeObject = null;

        /// <summary>
        /// A null argument detaches the native view, so the setters then only store their values.
        /// </summary>
        internal void SetNativeObject(PrivoTia.UgiStatusImageView theNativeObject)
        {
            nativeObject = theNativeObject;
            if (nativeObject != null)
            {
                nativeObject.Color = PlatformSpecific.ColorToNative(Color);
                nativeObject.DisplayVersionInfoOnTouch = DisplayVersionInfoOnTouch;
            }
        }

        public static readonly BindableProperty ColorProperty = BindableProperty.Create("Color", typeof(Color), typeof(UgiFormsStatusImage), VeldariaFormsCommon.NULL_COLOR, BindingMode.TwoWay);
        public Color Color
        {
            get
            {
                return (Color)GetValue(ColorProperty);
            }
            set
            {
                SetValue(ColorProperty, value);
                if (nativeObject != null)
                {
                    nativeObject.Color = PlatformSpecific.ColorToNative(value);
                }
            }
        }

        /// <summary>
        /// Defaults to false, so the native view gets no version display on touch unless this is
        /// set.
        /// </summary>
        public static readonly BindableProperty DisplayVersionInfoOnTouchProperty = BindableProperty.Create("DisplayVersionInfoOnTouch", typeof(bool), typeof(UgiFormsStatusImage), false, BindingMode.TwoWay);
        public bool DisplayVersionInfoOnTouch
        {
            get
            {
                return (bool)GetValue(DisplayVersionInfoOnTouchProperty);
            }
            set
            {
                SetValue(DisplayVersionInfoOnTouchProperty, value);
                if (nativeObject != null)
                {
                    nativeObject.DisplayVersionInfoOnTouch = value;
                }
            }
        }

    }
}
