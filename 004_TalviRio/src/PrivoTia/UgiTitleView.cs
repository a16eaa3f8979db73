/*
 * Adapts the TalviRio title view to .NET callers. Handlers given as Action are wrapped in
 * RunnableHelper objects, and bitmaps in BitmapDrawable, before they reach the base view. A null
 * handler or image stays null, so a button or image can be cleared. The plain property overrides
 * read and write the base values directly, so the base view remains the only store of theme, title
 * and layout settings.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Graphics;
using Android.Graphics.Drawables;

using Java.Lang;

using static PrivoTia.UgiUiUtil;

namespace PrivoTia
{
    /// <summary>
    /// Register fixes the Java class name of this view, which is the name Android layout XML uses
    /// to inflate it.
    /// </summary>
    [Register("com.dratanex.privotia.UgiTitleView")]
    public class UgiTitleView : TalviRio.VeldariaTitleView
    {
        /// <summary>
        /// Kept only so the getter can return the same Action; the base receives a separate
        /// RunnableHelper.
        /// </summary>
        private Action backButtonAction;
        public Action BackButtonAction
        {
            get
            {
                return backButtonAction;
            }
            set
            {
                backButtonAction = value;

                // Assigning null passes null to SetBackButtonCompletion rather than a wrapper
                // around nothing. Each non-null assignment creates a new RunnableHelper.
                base.SetBackButtonCompletion(backButtonAction != null ? new RunnableHelper(value) : null);
            }
        }

        public override int ThemeColor
        {
            get
            {
                return base.ThemeColor;
            }
            set
            {
                base.ThemeColor = value;
            }
        }

        public override int TextColorOnThemeColor
        {
            get
            {
                return base.TextColorOnThemeColor;
            }
            set
            {
                base.TextColorOnThemeColor = value;
            }
        }

        public override bool UseBackgroundBasedOnUiColor
        {
            get
            {
                return base.UseBackgroundBasedOnUiColor;
            }
            set
            {
                base.UseBackgroundBasedOnUiColor = value;
            }
        }

        public override bool DisplayWaveAnimationWhileScanning
        {
            get
            {
                return base.DisplayWaveAnimationWhileScanning;
            }
            set
            {
                base.DisplayWaveAnimationWhileScanning = value;
            }
        }


        public override bool HideBatteryStatusIndicator
        {
            get
            {
                return base.HideBatteryStatusIndicator;
            }
            set
            {
                base.HideBatteryStatusIndicator = value;
            }
        }

        public override bool BatteryStatusIndicatorDisplayVersionInfoOnTouch
        {
            get
            {
                return base.BatteryStatusIndicatorDisplayVersionInfoOnTouch;
            }
            set
            {
                base.BatteryStatusIndicatorDisplayVersionInfoOnTouch = value;
            }
        }


        public override bool CenterTitle
        {
            get
            {
                return base.CenterTitle;
            }
            set
            {
                base.CenterTitle = value;
            }
        }


        public UgiTitleView(Context context, IAttributeSet attrs) : base(context,attrs) {
        }

        public void SetRightButton(int resourceId, int color, int highlightedResourceId, int highlightedColor, Action handler)
        {
            // A null handler reaches the base as null, not as a wrapper.
            base.SetRightButton(resourceId, color, highlightedResourceId, highlightedColor, handler != null ? new RunnableHelper(handler) : null);
        }

        public void SetRightButton(Drawable drawable, int color, Drawable highlightedDrawable, int highlightedColor, Action handler)
        {
            base.SetRightButton(drawable, color, highlightedDrawable, highlightedColor, handler != null ? new RunnableHelper(handler) : null);
        }

        public void SetRightButton(Bitmap bitmap, int color, Bitmap highlightedBitmap, int highlightedColor, Action handler)
        {
            // Each bitmap is converted on its own, so a null highlighted bitmap can go with a
            // non-null normal one. For example, (bmp, red, null, blue, null) reaches the base as
            // (BitmapDrawable, red, null, blue, null).
            base.SetRightButton(bitmap != null ? new BitmapDrawable(bitmap) : null, color, highlightedBitmap != null ? new BitmapDrawable(highlightedBitmap) : null, highlightedColor, handler != null ? new RunnableHelper(handler) : null);
        }

        public override string TheTitle
        {
            get
            {
                return base.TheTitle;
            }
            set
            {
                base.TheTitle = value;
            }
        }

        public bool TitleImageExists
        {
            get
            {
                // Asked of the base on every read; nothing is cached here.
                return base.DoesTitleImageExist();
            }
        }

        public override void SetTitleImage(int resourceId)
        {
            base.SetTitleImage(resourceId);
        }

        public void SetTitleImage(Bitmap bitmap)
        {
            // Converts to the Drawable overload; null is passed through as null.
            base.SetTitleImage(bitmap != null ? new BitmapDrawable(bitmap) : null);
        }

        public override void SetTitleImage(Drawable drawable)
        {
            base.SetTitleImage(drawable);
        }
    }
}
