/*
 * Fronts a native footer view that has left, center and right text buttons with tap handlers, plus
 * a theme color and a button size. Each button's text and handler, and both properties, are stored
 * on the Forms side first. SetNativeObject copies all of them to the native view when it is
 * attached. After that, each setter also forwards its value, so callers may configure the footer
 * before or after the native view exists.
 */
using System;

using Xamarin.Forms;

namespace DalveNix
{
    public class UgiFormsFooter : View
    {
        public static readonly BindableProperty ThemeColorProperty = BindableProperty.Create("ThemeColor", typeof(Color), typeof(UgiFormsFooter), VeldariaFormsCommon.NULL_COLOR, BindingMode.TwoWay);
        public static readonly BindableProperty ButtonSizeProperty = BindableProperty.Create("ButtonSize", typeof(float), typeof(UgiFormsFooter), 1f, BindingMode.TwoWay);

        PrivoTia.UgiFooterView nativeObject = null;

        /// <summary>
        /// These stay null until the matching Set call; they are kept so SetNativeObject can replay
        /// them onto a native view attached later.
        /// </summary>
        string leftText, centerText, rightText = null;
        Action leftHandler, centerHandler, rightHandler = null;

        public UgiFormsFooter ()
            : base ()
        {
            // 44 matches the height the ButtonSize setter derives from the default size of 1: 28 +
            // 16 × 1 = 44.
            HeightRequest = 44;
            HorizontalOptions = LayoutOptions.FillAndExpand;
        }

        /// <summary>
        /// Passing null detaches the native view, so later setters only store their values.
        /// </summary>
        internal void SetNativeObject(PrivoTia.UgiFooterView theNativeObject)
        {
            nativeObject = theNativeObject;
            if (nativeObject != null)
            {
                nativeObject.ThemeColor = PlatformSpecific.ColorToNative(ThemeColor);
                nativeObject.SetLeft(leftText, leftHandler);
                nativeObject.SetCenter(centerText, centerHandler);
                nativeObject.SetRight(rightText, rightHandler);
                nativeObject.ButtonSize = ButtonSize;
            }
        }

        public Color ThemeColor
        {
            get
            {
                return (Color)GetValue(ThemeColorProperty);
            }
            set
            {
                SetValue(ThemeColorProperty, value);
                if (nativeObject != null)
                {
                    nativeObject.ThemeColor = PlatformSpecific.ColorToNative(value);
                }
            }
        }

        public float ButtonSize
        {
            get
            {
                return (float)GetValue(ButtonSizeProperty);
            }
            set
            {
                SetValue(ButtonSizeProperty, value);
                // Height follows button size linearly. For example, a size of 1.5 gives 28 + 16 ×
                // 1.5 = 52, and a size of 0 gives 28.
                HeightRequest = 28 + 16 * value;
                if (nativeObject != null)
                {
                    nativeObject.ButtonSize = value;
                }
            }
        }

        public void SetLeft(string text, Action handler)
        {
            leftText = text;
            leftHandler = handler;
            if (nativeObject != null)
            {
                nativeObject.SetLeft(leftText, leftHandler);
            }
        }

        public void SetCenter(string text, Action handler)
        {
            centerText = text;
            centerHandler = handler;
            if (nativeObject != null)
            {
                nativeObject.SetCenter(centerText, centerHandler);
            }
        }

        public void SetRight(string text, Action handler)
        {
            rightText = text;
            rightHandler = handler;
            if (nativeObject != null)
            {
                nativeObject.SetRight(rightText, rightHandler);
            }
        }
    }
}
