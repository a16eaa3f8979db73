using System;
using System.Linq;

using Xamarin.Forms;

namespace DalveNix
{
    public class UgiFormsButton : Button
    {
        public UgiFormsButton ()
            : base ()
        {
            BackgroundColor = Color.Transparent;
            TextColor = VeldariaFormsCommon.UI_COLOR;
            FontSize = 16;
            HorizontalOptions = LayoutOptions.Center;
        }

        public Action LongPressAction { get; set; }

        internal Android.Widget.Button NativeObject { get; set; }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            SizeRequest size = base.OnMeasure(widthConstraint, heightConstraint);
            // On some devices, 0.5 is being added here, and, it appears, so is 0.999 or 0.9999.  Each of these layouts with 1 pixel
            // too much width.  Which is bad enough, but when doing several of these layouts, this becomes a pressing problem.
            // So the width is computed from the text itself, plus a fixed margin.
            //
            if ((int)Android.OS.Build.VERSION.SdkInt >= 16)
            {
                // NativeObject must already be set when this measures. Width is text width plus
                // 10, so text measuring 80 gives 90; with no height limit, height is FontSize +
                // 15, which is 31 at the default 16.
                double textWidth = PlatformSpecific.TextWidth(NativeObject.Paint, this.Text);
                Size nativeSize = new Size(textWidth + 10, double.IsInfinity(heightConstraint) ? FontSize + 15 : size.Request.Height);
                size.Request = nativeSize;
                // Minimum matches the request so a compressing layout still keeps the full text
                // width.
                size.Minimum = nativeSize;
            }

            return size;
        }

    }
}
