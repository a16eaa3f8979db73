/*
 * Wraps a native title view and holds every setting it needs, so the values can be set before that
 * view exists. Theme colour, text colour and title live in bindable properties, and the four flags
 * and the back action live in plain fields. Each setter stores its value and, when a native view
 * is attached, forwards it at once. SetNativeObject pushes all stored values to the view it is
 * given, so an attached view starts from the current settings, with colours converted by
 * PlatformSpecific.ColorToNative.
 */
using System;

using Xamarin.Forms;

namespace DalveNix
{
    /// <summary>
    /// The page title bar: title, theme colours, back button and the reader's battery indicator.
    /// Values set before the native title view exists are kept and pushed by SetNativeObject.
    /// </summary>
    public class VeldariaFormsTitleBar : View
    {
        /// <summary>
        /// The colours default to VeldariaFormsCommon.NULL_COLOR, and all three properties bind
        /// two-way unless a binding says otherwise.
        /// </summary>
        public static readonly BindableProperty ThemeColorProperty = BindableProperty.Create("ThemeColor", typeof(Color), typeof(VeldariaFormsTitleBar), VeldariaFormsCommon.NULL_COLOR, BindingMode.TwoWay);
        public static readonly BindableProperty TextColorOnThemeColorProperty = BindableProperty.Create("TextColorOnThemeColor", typeof(Color), typeof(VeldariaFormsTitleBar), VeldariaFormsCommon.NULL_COLOR, BindingMode.TwoWay);
        /// <summary>
        /// Title defaults to null, which SetNativeObject passes on to the native view unchanged.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create("Title", typeof(string), typeof(VeldariaFormsTitleBar), null, BindingMode.TwoWay);

        PrivoTia.UgiTitleView nativeObject = null;

        /// <summary>
        /// These are plain fields rather than bindable properties, so the flags can be set through
        /// their properties but not bound; all start false.
        /// </summary>
        bool useBackgroundBasedOnUiColor, displayWaveAnimationWhileScanning, hideBatteryStatusIndicator, batteryStatusIndicatorDisplayVersionInfoOnTouch;
        Action backButtonAction = null;

        public VeldariaFormsTitleBar()
            : base()
        {
            // The same height as a footer of the default ButtonSize.
            HeightRequest = 44;
            // Stretches across the width of the parent layout while the height stays fixed at 44.
            HorizontalOptions = LayoutOptions.FillAndExpand;
        }

        internal void SetNativeObject(PrivoTia.UgiTitleView theNativeObject)
        {
            // A null view detaches: the stored values stay here and are pushed again to whichever
            // native view is set next.
            nativeObject = theNativeObject;
            if (nativeObject != null)
            {
                // Colours are converted each time they are pushed, so the stored values stay Forms
                // colours.
                nativeObject.ThemeColor = PlatformSpecific.ColorToNative(ThemeColor);
                nativeObject.TextColorOnThemeColor = PlatformSpecific.ColorToNative(TextColorOnThemeColor);
                nativeObject.TheTitle = Title;
                nativeObject.UseBackgroundBasedOnUiColor = useBackgroundBasedOnUiColor;
                nativeObject.DisplayWaveAnimationWhileScanning = displayWaveAnimationWhileScanning;
                nativeObject.HideBatteryStatusIndicator = hideBatteryStatusIndicator;
                nativeObject.BatteryStatusIndicatorDisplayVersionInfoOnTouch = batteryStatusIndicatorDisplayVersionInfoOnTouch;
                nativeObject.BackButtonAction = backButtonAction;
            }
        }

        public Color ThemeColor
        {
            get { return (Color)GetValue(ThemeColorProperty); }
            set
            {
                // The value is stored before the native check, so a later SetNativeObject pushes
                // it even if no view is attached now.
                SetValue(ThemeColorProperty, value);
                if (nativeObject != null)
                {
                    nativeObject.ThemeColor = PlatformSpecific.ColorToNative(value);
                }
            }
        }

        public Color TextColorOnThemeColor
        {
            get { return (Color)GetValue(TextColorOnThemeColorProperty); }
            set
            {
                SetValue(TextColorOnThemeColorProperty, value);
                if (nativeObject != null)
                {
                    nativeObject.TextColorOnThemeColor = PlatformSpecific.ColorToNative(value);
                }
            }
        }

        public string Title
        {
            // Only the Title setter and SetNativeObject write TheTitle. A value set through
            // SetValue or a binding is stored, but it reaches the native view only at its next
            // SetNativeObject.
            get { return (string)GetValue(TitleProperty); }
            set
            {
                SetValue(TitleProperty, value);
                if (nativeObject != null)
                {
                    nativeObject.TheTitle = value;
                }
            }
        }

        public bool UseBackgroundBasedOnUiColor
        {
            get { return useBackgroundBasedOnUiColor; }
            set
            {
                // As with the other flags, storing first keeps the value for a native view
                // attached later.
                useBackgroundBasedOnUiColor = value;
                if (nativeObject != null)
                {
                    nativeObject.UseBackgroundBasedOnUiColor = value;
                }
            }
        }

        /// <summary>
        /// Animates the bar while an inventory runs.
        /// </summary>
        public bool DisplayWaveAnimationWhileScanning
        {
            get { return displayWaveAnimationWhileScanning; }
            set
            {
                displayWaveAnimationWhileScanning = value;
                if (nativeObject != null)
                {
                    nativeObject.DisplayWaveAnimationWhileScanning = value;
                }
            }
        }

        public bool HideBatteryStatusIndicator
        {
            get { return hideBatteryStatusIndicator; }
            set
            {
                hideBatteryStatusIndicator = value;
                if (nativeObject != null)
                {
                    nativeObject.HideBatteryStatusIndicator = value;
                }
            }
        }

        public bool BatteryStatusIndicatorDisplayVersionInfoOnTouch
        {
            get { return batteryStatusIndicatorDisplayVersionInfoOnTouch; }
            set
            {
                batteryStatusIndicatorDisplayVersionInfoOnTouch = value;
                if (nativeObject != null)
                {
                    nativeObject.BatteryStatusIndicatorDisplayVersionInfoOnTouch = value;
                }
            }
        }

        /// <summary>
        /// Runs when the back button is tapped; null shows no back button.
        /// </summary>
        public Action BackButtonAction
        {
            get { return backButtonAction; }
            set
            {
                backButtonAction = value;
                if (nativeObject != null)
                {
                    nativeObject.BackButtonAction = value;
                }
            }
        }
    }
}
