/*
 * Builds a base content page that wraps whatever layout a subclass assigns into an
 * absolute-positioned root, together with a dimming shield and a drag outline, optionally adding a
 * title bar, a footer and a bottom area for sliding popups. Popups are added to that root and are
 * positioned, kept on screen and dragged by absolute layout bounds, while keyboard height and page
 * size changes resize the content container. On appearing, the page registers itself as the shared
 * UI delegate and subscribes to the Ugi singleton's connection and inventory events, which drive a
 * disconnected alert. On disappearing, it unsubscribes and forces that alert off. Forward and back
 * navigation both pass through BeforeLeavingPage, so subclasses can run work before the page is
 * pushed or popped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;

using PrivoTia;

namespace DalveNix
{
    //// @cond doxygen_suppress

    public class VeldariaFormsContentPage : ContentPage, VeldariaFormsCommon.IUiDelegate
    {
        /// <summary>
        /// Backing field for ThemeColor; its setter forwards the value to the title bar and footer
        /// once they exist.
        /// </summary>
        private Color _ThemeColor;
        /// <summary>
        /// Registered with a false default and two-way binding; the CLR property of the same name
        /// below keeps its value in a private field.
        /// </summary>
        public static readonly BindableProperty DisplayDialogIfDisconnectedProperty = BindableProperty.Create("DisplayDialogIfDisconnected", typeof(bool), typeof(VeldariaFormsContentPage), false, BindingMode.TwoWay);
        public static readonly BindableProperty DisplayDialogIfDisconnectedEvenIfNotRunningInventoryProperty = BindableProperty.Create("DisplayDialogIfDisconnectedEvenIfNotRunningInventory", typeof(bool), typeof(VeldariaFormsContentPage), false, BindingMode.TwoWay);
        /// <summary>
        /// The TitleBar* registrations default to null or false, while the CLR properties at the
        /// end of the class are plain auto-properties.
        /// </summary>
        public static readonly BindableProperty TitleBarTitleProperty = BindableProperty.Create("TitleBarTitle", typeof(string), typeof(VeldariaFormsContentPage), null, BindingMode.TwoWay);
        public static readonly BindableProperty TitleBarUseBackgroundBasedOnUiColorProperty=BindableProperty.Create("TitleBarUseBackgroundBasedOnUiColor", typeof(bool), typeof(VeldariaFormsContentPage), false, BindingMode.TwoWay);
        public static readonly BindableProperty TitleBarDisplayWaveAnimationWhileScanningProperty = BindableProperty.Create("TitleBarDisplayWaveAnimationWhileScanning", typeof(bool), typeof(VeldariaFormsContentPage), false, BindingMode.TwoWay);
        public static readonly BindableProperty TitleBarHideBatteryStatusIndicatorProperty = BindableProperty.Create("TitleBarHideBatteryStatusIndicator", typeof(bool), typeof(VeldariaFormsContentPage), false, BindingMode.TwoWay);
        public static readonly BindableProperty TitleBarBatteryStatusIndicatorDisplayVersionInfoOnTouchProperty = BindableProperty.Create("TitleBarBatteryStatusIndicatorDisplayVersionInfoOnTouch", typeof(bool), typeof(VeldariaFormsContentPage), false, BindingMode.TwoWay);
        private Color _TextColorOnThemeColor;
        /// <summary>
        /// Holds either the inner content itself, when it is an AbsoluteLayout, or a vertical
        /// StackLayout wrapping it; SizeContentContainer sizes this child inside the root.
        /// </summary>
        private Layout contentContainer;
        /// <summary>
        /// Created only for non-absolute inner content, so ShowEmbeddedPopup is usable only on
        /// pages of that kind.
        /// </summary>
        private StackLayout embeddedPopupContainer;
        /// <summary>
        /// Semi-transparent black cover over the whole root, made visible for modal popups; it sits
        /// below any popup added to the root later.
        /// </summary>
        private BoxView modalShield;
        /// <summary>
        /// Translucent frame shown in place of a popup while it is being dragged.
        /// </summary>
        private Frame modalMoveOutline;
        private Layout _innerContent;
        /// <summary>
        /// Last keyboard height passed to AdjustContentForKeyboard; zero makes the content fill the
        /// whole page.
        /// </summary>
        private double IOSKeyboardHeight = 0;
        /// <summary>
        /// Remembers the previous keyboard state so that KeyboardStateChange fires only when the
        /// state flips.
        /// </summary>
        private bool prevKeyboardShown = false;
        /// <summary>
        /// Last allocated size; it starts at zero, so the first nonzero allocation counts as a
        /// change.
        /// </summary>
        private double onSizeAllocatedWidth;
        private double onSizeAllocatedHeight;
        /// <summary>
        /// The exact handler instances are kept because only the same delegate instance can be
        /// removed from the events in OnDisappearing.
        /// </summary>
        private Ugi.ConnectionStateDelegate ourConnectionStateChanged;
        private Ugi.InventoryStateDelegate ourInventoryStateChanged;
        /// <summary>
        /// Popup origin captured when a drag starts; pan offsets are added to it.
        /// </summary>
        private double moveInitialX;
        private double moveInitialY;

        /// <summary>
        /// The three flags are fixed here and read when InnerContent is assigned, so they must be
        /// decided before the content is set. Colors start at the NULL_COLOR value, and the
        /// navigation bar is hidden.
        /// </summary>
        public VeldariaFormsContentPage(bool createTitleBar = true, bool createFooter = false, bool overlapStatusBar = false)
        {
            CreateTitleBar = createTitleBar;
            CreateFooter = createFooter;
            OverlapStatusBar = overlapStatusBar;

            // Runs before any title bar or footer exists, so these setters only store the values.
            ThemeColor = VeldariaFormsCommon.NULL_COLOR;
            TextColorOnThemeColor = VeldariaFormsCommon.NULL_COLOR;

            NavigationPage.SetHasNavigationBar(this, false);
        }

        public bool CreateTitleBar { get; private set; }
        public bool CreateFooter { get; private set; }
        public bool OverlapStatusBar { get; private set; }

        /// <summary>
        /// The setter pushes the color to an existing title bar and footer. A bar created later
        /// copies the current value when InnerContent builds it.
        /// </summary>
        public Color ThemeColor
        {
            get
            {
                return _ThemeColor;
            }
            set
            {
                _ThemeColor = value;
                if (FormsTitleBar != null) { FormsTitleBar.ThemeColor = value; }
                if (FormsFooter != null) { FormsFooter.ThemeColor = value; }
            }
        }

        /// <summary>
        /// Only the title bar receives this value; the footer is given the theme color alone.
        /// </summary>
        public Color TextColorOnThemeColor
        {
            get
            {
                return _TextColorOnThemeColor;
            }
            set
            {
                _TextColorOnThemeColor = value;
                if (FormsTitleBar != null) { FormsTitleBar.TextColorOnThemeColor=value; }
            }
        }

        public VeldariaFormsTitleBar FormsTitleBar { get; private set; }
        public UgiFormsFooter FormsFooter { get; private set; }

        /// <summary>
        /// Exposes the page colors through the IUiDelegate interface.
        /// </summary>
        public Color UiThemeColor
        {
            get
            {
                return ThemeColor;
            }
        }

        public Color UiTextColorOnThemeColor
        {
            get
            {
                return TextColorOnThemeColor;
            }
        }

        /// <summary>
        /// Each assignment rebuilds the whole page: a new root, shield and outline, and for
        /// non-absolute content a new title bar, footer and embedded popup container, which then
        /// replace the page Content.
        /// </summary>
        public virtual Layout InnerContent
        {
            get
            {
                return _innerContent;
            }
            set
            {
                _innerContent = value;
                if (_innerContent != null) { _innerContent.VerticalOptions = LayoutOptions.FillAndExpand; }

                // Absolute-layout content is used as-is, with no title bar, footer or embedded
                // popup container added.
                if (_innerContent is AbsoluteLayout)
                {
                    contentContainer = _innerContent;
                }
                else
                {
                    StackLayout stackContainer;
                    contentContainer = stackContainer = new StackLayout() { Orientation = StackOrientation.Vertical, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, Spacing = 0 };
                    stackContainer.BackgroundColor = Color.White;
                    stackContainer.Children.Add(_innerContent);
                }

                // Child order sets the drawing order: the shield covers the content, the outline
                // lies above the shield, and popups added later draw above all of them.
                AbsoluteLayout absoluteLayout = new AbsoluteLayout();
                absoluteLayout.Children.Add(contentContainer);
                // Alpha 100 on the 0–255 scale gives black at about 39% opacity.
                absoluteLayout.Children.Add(modalShield = new BoxView() { BackgroundColor=Color.FromRgba(0,0,0,100), IsVisible=false});
                absoluteLayout.Children.Add(modalMoveOutline=new Frame() { BackgroundColor = Color.FromRgba(255, 255, 255, 70), Padding = 8, OutlineColor = Color.Black, HasShadow = false, IsVisible = false });

                // Proportional bounds (0,0,1,1) stretch the shield over the full root.
                AbsoluteLayout.SetLayoutFlags(modalShield, AbsoluteLayoutFlags.All);
                AbsoluteLayout.SetLayoutBounds(modalShield, new Rectangle(0, 0, 1, 1));

                AbsoluteLayout.SetLayoutFlags(contentContainer, AbsoluteLayoutFlags.None);
                SizeContentContainer();

                if (! (_innerContent is AbsoluteLayout))
                {
                    if (CreateTitleBar)
                    {
                        // The title bar copies the TitleBar* values only at this moment, so they
                        // must be set before InnerContent for them to take effect.
                        FormsTitleBar = new VeldariaFormsTitleBar();
                        FormsTitleBar.ThemeColor = ThemeColor;
                        FormsTitleBar.TextColorOnThemeColor = TextColorOnThemeColor;
                        FormsTitleBar.Title = TitleBarTitle;
                        FormsTitleBar.UseBackgroundBasedOnUiColor = TitleBarUseBackgroundBasedOnUiColor;
                        FormsTitleBar.DisplayWaveAnimationWhileScanning = TitleBarDisplayWaveAnimationWhileScanning;
                        FormsTitleBar.HideBatteryStatusIndicator = TitleBarHideBatteryStatusIndicator;
                        FormsTitleBar.BatteryStatusIndicatorDisplayVersionInfoOnTouch = TitleBarBatteryStatusIndicatorDisplayVersionInfoOnTouch;
                        (contentContainer as StackLayout).Children.Insert(0, FormsTitleBar);
                    }

                    if (CreateFooter)
                    {
                        FormsFooter = new UgiFormsFooter();
                        FormsFooter.ThemeColor = ThemeColor;
                        (contentContainer as StackLayout).Children.Add(FormsFooter);
                    }

                    // Added last, so it sits at the bottom of the stack, hidden until a popup is
                    // shown.
                    embeddedPopupContainer = new StackLayout() { Orientation = StackOrientation.Vertical };
                    embeddedPopupContainer.IsVisible = false;
                    (contentContainer as StackLayout).Children.Add(embeddedPopupContainer);
                }

                // The popup methods later cast Content back to AbsoluteLayout, which relies on
                // this assignment.
                this.Content = absoluteLayout;
            }
        }

        /// <summary>
        /// When a keyboard height is known and smaller than the page, the width stays proportional
        /// while the height becomes absolute. For example, Height 800 and a keyboard of 300 give
        /// bounds (0,0,1,500): full width, 500 units tall. Otherwise the container fills the root.
        /// </summary>
        private void SizeContentContainer()
        {
            if (IOSKeyboardHeight > 0 && Height > IOSKeyboardHeight)
            {
                AbsoluteLayout.SetLayoutFlags(contentContainer, AbsoluteLayoutFlags.WidthProportional);
                AbsoluteLayout.SetLayoutBounds(contentContainer, new Rectangle(0, 0, 1, Height - IOSKeyboardHeight));
                return;
            }
            AbsoluteLayout.SetLayoutFlags(contentContainer, AbsoluteLayoutFlags.SizeProportional);
            AbsoluteLayout.SetLayoutBounds(contentContainer, new Rectangle(0, 0, 1, 1));
        }

        /// <summary>
        /// The height is stored on every call, but the subclass hook runs only when the shown state
        /// changes. The container is then resized with the new height.
        /// </summary>
        internal void AdjustContentForKeyboard(bool keyboardShown, double iOSKeyboardHeight, double contentHeight)
        {
            IOSKeyboardHeight = iOSKeyboardHeight;

            if (keyboardShown != prevKeyboardShown)
            {
                prevKeyboardShown = keyboardShown;
                KeyboardStateChange(keyboardShown, contentHeight);
            }

            SizeContentContainer();
        }

        protected virtual void KeyboardStateChange(bool keyboardShown, double contentHeight)
        {
        }

        /// <summary>
        /// Size changes are detected with a 0.001 tolerance. The container is resized before the
        /// base layout pass so that pass uses the new bounds. The stored size updates even for a
        /// zero size, so a sequence of 0x0 and then 400x800 still triggers OnRotation on the valid
        /// size.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            bool changed = Math.Abs(onSizeAllocatedWidth - width) > 0.001 || Math.Abs(onSizeAllocatedHeight - height) > 0.001;
            bool valid = width > 0.001 && height > 0.001;
            if (changed && valid) { SizeContentContainer(); }

            base.OnSizeAllocated(width, height);

            if (changed)
            {
                onSizeAllocatedWidth = width;
                onSizeAllocatedHeight = height;
                if (valid) { OnRotation(); }
            }
        }

        protected virtual void OnRotation()
        {
        }

        /// <summary>
        /// The back button is wired only when the stack holds more than one page and this page is
        /// not the root.
        /// </summary>
        protected virtual void WillAppear()
        {
            VeldariaForms.SetOverlapStatusBar(OverlapStatusBar);

            if (FormsTitleBar != null)
            {
                if (Navigation.NavigationStack.Count > 1 && Navigation.NavigationStack[0] != this)
                {
                    FormsTitleBar.BackButtonAction = BackButtonPressed;
                }
            }

            // This page becomes the shared delegate; OnDisappearing clears it only if no other
            // page has taken over.
            VeldariaFormsCommon.TheUiDelegate = this;
            Ugi.Singleton().ConnectionStateChanged += ourConnectionStateChanged = (state) => { ConnectionStateChanged(); };
            // The alert state is re-checked before the subclass hook, because whether the alert
            // shows depends on whether the active inventory is paused.
            Ugi.Singleton().InventoryStateChanged += ourInventoryStateChanged = () => 
            {
                UpdateDisconnectedDialog(false);
                InventoryStateChanged();
            };
            // Initial check, so the alert matches the connection state at the moment the page
            // appears.
            UpdateDisconnectedDialog(false);
        }

        public bool IsAppeared { get; private set; }

        internal void CallWillAppear()
        {
            WillAppear();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            IsAppeared = true;

            WillAppear();
        }

        /// <summary>
        /// Removes the stored handlers. Passing forceOff as true stops the alert whatever the
        /// display settings are.
        /// </summary>
        protected override void OnDisappearing()
        {
            IsAppeared = false;

            Ugi.Singleton().ConnectionStateChanged -= ourConnectionStateChanged;
            ourConnectionStateChanged = null;

            Ugi.Singleton().InventoryStateChanged -= ourInventoryStateChanged;
            ourInventoryStateChanged = null;

            if (this == VeldariaFormsCommon.TheUiDelegate) { VeldariaFormsCommon.TheUiDelegate = null; }
            UpdateDisconnectedDialog(true);

            base.OnDisappearing();
        }

        /// <summary>
        /// The popup is placed below by its own height and slides up to its resting place over 250
        /// ms.
        /// </summary>
        public async Task ShowEmbeddedPopup(View popup)
        {
            embeddedPopupContainer.IsVisible = true;
            embeddedPopupContainer.Children.Add(popup);
            popup.TranslationY = popup.Height;
            await popup.TranslateTo(0, 0, 250);
        }

        public enum PopupPositionings { CenterOnScreen, BelowReferenceObject, AboveReferenceObject, AwayFromReferenceObject };

        /// <summary>
        /// A null reference maps to Rectangle.Zero, which affects only the positionings that use a
        /// reference object.
        /// </summary>
        public async Task ShowPopup(View popup, bool modal = false, View relativeTo = null, PopupPositionings positioning = PopupPositionings.CenterOnScreen)
        {
            Rectangle relativeToBounds;
            if (relativeTo == null) { relativeToBounds = Rectangle.Zero; }
            else { relativeToBounds = relativeTo.GetAbsoluteBounds(); }

            await ShowPopup(popup, modal, relativeToBounds, positioning);
        }

        /// <summary>
        /// The popup starts fully transparent, is added to the root above the shield, is
        /// positioned, and then fades in over 250 ms. The shield's visibility follows the modal
        /// flag.
        /// </summary>
        public async Task ShowPopup(View popup, bool modal, Rectangle relativeToBounds, PopupPositionings positioning)
        {
            modalShield.IsVisible = modal;
            popup.Opacity = 0;
            (Content as AbsoluteLayout).Children.Add(popup);
            MovePopup(popup, relativeToBounds, positioning);
            await popup.FadeTo(1, 250);
        }

        public void MovePopup(View popup, View relativeTo = null, PopupPositionings positioning = PopupPositionings.CenterOnScreen)
        {
            Rectangle relativeToBounds;
            if (relativeTo == null) { relativeToBounds = Rectangle.Zero; }
            else { relativeToBounds = relativeTo.GetAbsoluteBounds(); }

            MovePopup(popup, relativeToBounds, positioning);
        }

        /// <summary>
        /// X is always centered and Y depends on the positioning, then the result is kept on
        /// screen. With a container 800 high, a popup 200 high and a reference spanning Top 100 to
        /// Bottom 150: Below gives 155, Above gives −105 (clamped up to the top bound), and
        /// AwayFrom gives 150+(800−150−200)/2 = 375. The popup must already have its measured size.
        /// </summary>
        public void MovePopup(View popup, Rectangle relativeToBounds, PopupPositionings positioning)
        {
            AbsoluteLayout container = Content as AbsoluteLayout;
            double moveX = (container.Width - popup.Width) / 2;
            double moveY = (container.Height - popup.Height) / 2;
            switch (positioning)
            {
                case PopupPositionings.BelowReferenceObject:
                    moveY = relativeToBounds.Bottom + 5;
                    break;
                case PopupPositionings.AboveReferenceObject:
                    moveY = relativeToBounds.Top - popup.Height - 5;
                    break;
                case PopupPositionings.AwayFromReferenceObject:
                    // A reference in the upper half centers the popup in the space below it;
                    // otherwise the popup is centered in the space above it, (Top − popup
                    // height)/2.
                    if (relativeToBounds.Center.Y < container.Height / 2)
                    {
                        moveY=relativeToBounds.Bottom+(container.Height-relativeToBounds.Bottom-popup.Height)/2;
                    }
                    else
                    {
                        moveY=(relativeToBounds.Top-popup.Height)/2;
                    }
                    break;
            }

            MovePopupAbsolute(popup, moveX, moveY, true);
        }

        /// <summary>
        /// The right and bottom limits apply before the left and top ones, so a popup larger than
        /// the container ends at x 0 and at the top bound. The top bound is the status bar height
        /// when the page overlaps the status bar.
        /// </summary>
        private void ConstrainPopupPositionToScreen(View popup, ref double x, ref double y)
        {
            AbsoluteLayout container = Content as AbsoluteLayout;
            if (x > container.Width - popup.Width) { x = container.Width - popup.Width; }
            if (x < 0) { x=0; }
            if (y > container.Height - popup.Height) { y = container.Height - popup.Height; }
            double statusBarHeight = OverlapStatusBar ? VeldariaForms.StatusBarHeightForLayout : 0;
            if (y < statusBarHeight) { y = statusBarHeight; }
        }

        /// <summary>
        /// Absolute bounds reuse the popup's current measured width and height.
        /// </summary>
        public void MovePopupAbsolute(View popup, double x, double y, bool keepOnScreen)
        {
            if (keepOnScreen) { ConstrainPopupPositionToScreen(popup, ref x, ref y); }
            AbsoluteLayout.SetLayoutFlags(popup, AbsoluteLayoutFlags.None);
            AbsoluteLayout.SetLayoutBounds(popup, new Rectangle(x, y, popup.Width, popup.Height));
        }

        /// <summary>
        /// Reads the layout bounds, so any translation applied to the popup is not included.
        /// </summary>
        public void GetPopupLocationAbsolute(View popup, out double x, out double y)
        {
            Rectangle r = AbsoluteLayout.GetLayoutBounds(popup);
            x = r.Left;
            y = r.Top;
        }

        /// <summary>
        /// On Started, the popup origin is recorded, the popup is hidden and the outline is shown.
        /// Each later update moves the outline to the origin plus the total offset, for example
        /// (50,100) plus (+30,−20) gives (80,80). On Completed, the popup moves to the outline's
        /// last position and becomes visible again.
        /// </summary>
        internal void DragPopup(View popup, GestureStatus gestureStatus, double moveX, double moveY)
        {
            double x, y;

            if (gestureStatus == GestureStatus.Completed)
            {
                // The outline already holds the last constrained position, so the offsets from the
                // completion event are not used.
                GetPopupLocationAbsolute(modalMoveOutline, out x, out y);

                // Keep it inside the screen
                ConstrainPopupPositionToScreen(popup, ref x, ref y);

                modalMoveOutline.IsVisible = false;
                MovePopupAbsolute(popup, x, y, true);
                popup.IsVisible = true;
                return;
            }

            if (gestureStatus == GestureStatus.Started)
            {
                GetPopupLocationAbsolute(popup, out moveInitialX, out moveInitialY);
                popup.IsVisible = false;
                modalMoveOutline.IsVisible = true;
            }

            // The outline takes the popup's size so it shows exactly where the popup will land.
            AbsoluteLayout.SetLayoutFlags(modalMoveOutline, AbsoluteLayoutFlags.None);
            x = moveInitialX + moveX;
            y = moveInitialY + moveY;

            // Keep it inside the screen
            ConstrainPopupPositionToScreen(popup, ref x, ref y);

            AbsoluteLayout.SetLayoutBounds(modalMoveOutline, new Rectangle(x, y, popup.Width, popup.Height));
        }

        /// <summary>
        /// The parent decides the path: embedded popups slide down by their height and are removed,
        /// while floating popups fade out, hide the shield and are removed from the root.
        /// </summary>
        public async Task HidePopup(View popup)
        {
            if (popup.Parent==embeddedPopupContainer)
            {
                await popup.TranslateTo(0, popup.Height, 250);
                embeddedPopupContainer.Children.Remove(popup);
                // Translation and opacity are reset after removal, so the same view starts from
                // normal values if it is shown again.
                popup.TranslationY = 0;
                embeddedPopupContainer.IsVisible = false;
            }
            else
            {
                await popup.FadeTo(0, 250);
                modalShield.IsVisible = false;
                AbsoluteLayout container = Content as AbsoluteLayout;
                popup.Opacity = 1;
                container.Children.Remove(popup);
            }
        }

        protected virtual void ConnectionStateChanged()
        {
        }

        protected virtual void InventoryStateChanged()
        {
        }

        /// <summary>
        /// Back by default; subclasses can override it to intercept the title bar back button.
        /// </summary>
        protected virtual void BackButtonPressed()
        {
            GoBack();
        }

        /// <summary>
        /// Pushes the new page, then optionally removes this one, replacing it in the stack; both
        /// steps run only once BeforeLeavingPage calls its completion.
        /// </summary>
        public virtual void GoForward(Xamarin.Forms.Page page, bool removeThisPage=false)
        {
            BeforeLeavingPage(true, async () =>
            {
                await Navigation.PushAsync(page);
                if (removeThisPage) { Navigation.RemovePage(this); }
            });
        }

        public virtual void GoBack()
        {
            // The pop is started inside the completion without awaiting its result.
            BeforeLeavingPage(false, () => { Navigation.PopAsync(); });
        }

        /// <summary>
        /// Runs the completion at once; an override can defer it, or cancel the navigation by never
        /// calling it.
        /// </summary>
        public virtual void BeforeLeavingPage(bool goingForward, Action completion)
        {
            completion();
        }

        /// <summary>
        /// The setter re-evaluates the alert only while the page is shown; otherwise WillAppear
        /// does it.
        /// </summary>
        public bool DisplayDialogIfDisconnected
        {
            get
            {
                return _DisplayDialogIfDisconnected;
            }
            set
            {
                _DisplayDialogIfDisconnected = value;

                if (IsAppeared) { UpdateDisconnectedDialog(false); }
            }
        }
        private bool _DisplayDialogIfDisconnected=false;

        public bool DisplayDialogIfDisconnectedEvenIfNotRunningInventory
        {
            get
            {
                return _DisplayDialogIfDisconnectedEvenIfNotRunningInventory;
            }
            set
            {
                _DisplayDialogIfDisconnectedEvenIfNotRunningInventory = value;

                if (IsAppeared) { UpdateDisconnectedDialog(false); }
            }
        }
        private bool _DisplayDialogIfDisconnectedEvenIfNotRunningInventory = false;

        /// <summary>
        /// Records whether this page started the alert, so start and stop calls stay paired and are
        /// never repeated.
        /// </summary>
        private bool disconnectedStarted = false;
        /// <summary>
        /// The alert is on only when it is not forced off, display is enabled, and either the
        /// even-if-not-running flag is set or an active inventory exists and is not paused. For
        /// example, with display on, the flag off and no active inventory, the alert is stopped;
        /// once an unpaused inventory is running, it starts.
        /// </summary>
        private void UpdateDisconnectedDialog(bool forceOff)
        {
            UgiInventory inventory = Ugi.Singleton().ActiveInventory;

            if (!forceOff && DisplayDialogIfDisconnected && ( DisplayDialogIfDisconnectedEvenIfNotRunningInventory || (inventory!=null && !inventory.IsPaused) ))
            {
                if (!disconnectedStarted)
                {
                    // The page's cancel handler is passed as the callback for when the user
                    // dismisses the alert.
                    UgiUiUtil.StartDisconnectedAlert(DisconnectedDialogCancelled);
                    disconnectedStarted = true;
                }
            }
            else
            {
                if (disconnectedStarted)
                {
                    UgiUiUtil.StopDisconnectedAlert();
                    disconnectedStarted = false;
                }
            }
        }

        public virtual void DisconnectedDialogCancelled()
        {
            // This needs the page to sit under a VeldariaFormsApplication in the parent chain.
            this.GetParentOfType<UgiFormsApplication>().DisconnectedDialogCancelled();
        }

        /// <summary>
        /// These values are read only when InnerContent creates the title bar.
        /// </summary>
        public string TitleBarTitle { get; set; }
        public bool TitleBarUseBackgroundBasedOnUiColor { get; set; }
        public bool TitleBarDisplayWaveAnimationWhileScanning { get; set; }
        public bool TitleBarHideBatteryStatusIndicator { get; set; }
        public bool TitleBarBatteryStatusIndicatorDisplayVersionInfoOnTouch { get; set; }
    }

    //// @endcond doxygen_suppress
}
