/*
 * Implements a popup box: a title row with a close button above caller-supplied content, which a
 * VeldariaFormsContentPage shows either floating inside a bordered Frame or embedded inline.
 * InnerContent must be set before anything else, because it builds the frame, title label, divider
 * and content stack that the other members use. Before each show, PrepForShow moves popupContent
 * into or out of the frame to match the mode, then the page is asked to display the popup. Hide
 * asks the page to remove it, restores views that ShowEmbedded hid, and runs OnHide and AfterHide.
 * Having a parent is what counts as being shown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Java.Security;
using Xamarin.Forms;

namespace DalveNix
{
    public class UgiFormsPopup : StackLayout
    {
        VeldariaFormsLabel titleView = null;
        View _innerContent = null;
        Frame frame = null;
        UgiFormsHorizontalSpacer embeddedDivider = null;
        StackLayout popupContent = null;
        string _title = null;
        public Action OnHide = null;
        bool dragAdded = false;
        /// <summary>
        /// Only set by ShowEmbedded. Together with previousIsVisibleForViews, it lets Hide put each
        /// listed view back to its own earlier visibility rather than forcing it visible.
        /// </summary>
        List<View> viewsToHideWhilePopupVisible = null;
        Dictionary<View, bool> previousIsVisibleForViews = null;

        public UgiFormsPopup ()
            : base ()
        {
            BackgroundColor = Color.Transparent;

            Padding = new Thickness(0);
            Orientation = StackOrientation.Vertical;
        }

        public View InnerContent
        {
            get
            {
                return _innerContent;
            }

            set
            {
                _innerContent = value;
                // Layout content fills the remaining height, and StackLayout content gets a
                // 10-unit margin on the left, right and bottom.
                if (_innerContent is Layout)
                {
                    (_innerContent as Layout).VerticalOptions = LayoutOptions.FillAndExpand;
                    if (_innerContent is StackLayout)
                    {
                        (_innerContent as StackLayout).Margin = new Thickness(10, 0, 10, 10);
                    }
                }

                // Builds the tree frame → popupContent → [hidden divider, title row (label and
                // close button), content]. The close button simply awaits Hide.
                Children.Add(frame = new Frame { BackgroundColor = Color.White, Padding = new Thickness(4), OutlineColor = Color.FromHex("444444"), HasShadow = false,
                    Content = popupContent = new StackLayout { Orientation = StackOrientation.Vertical, Padding = new Thickness(0), Spacing = 0, Children =
                    {
                        (embeddedDivider = new UgiFormsHorizontalSpacer { HeightRequest = 3, IsVisible = false }),
                        new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0, Padding = new Thickness(0), Children =
                        {
                            (titleView = new VeldariaFormsLabel { Text = _title, FontSize = 18, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center,
                                HeightRequest = 32, HorizontalOptions = LayoutOptions.FillAndExpand }),
                            new VeldariaFormsImageButton { Margin = new Thickness(0), ImageAssembly = System.Reflection.Assembly.GetExecutingAssembly(), ImageName = "close.png", Action = async () => { await Hide(); } }
                        } },
                        _innerContent
                    } } });
            }
        }

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                // titleView is null until InnerContent builds it, which then picks up the stored
                // _title.
                if (titleView != null)
                {
                    titleView.Text = Title;
                }
            }
        }

        void AddDragListeners()
        {
            if (!dragAdded)
            {
                dragAdded = true;
                // Touches on the title are forwarded to the nearest ancestor page's DragPopup. The
                // dragAdded flag ensures this handler is installed once, and it is installed only
                // on the floating path.
                titleView.InternalOnTouch = (gestureStatus, moveX, moveY) =>
                {
                    this.GetParentOfType<VeldariaFormsContentPage>().DragPopup(this, gestureStatus, moveX, moveY);
                };
            }
        }

        public bool IsShown
        {
            get
            {
                // Show and ShowEmbedded do nothing while this is true, and Move and Hide do
                // nothing while it is false.
                return Parent != null;
            }
        }

        void PrepForShow(VeldariaFormsContentPage parent, bool embedded)
        {
            if (embedded)
            {
                // Embedded mode: if the frame is still attached, popupContent is taken out of it
                // and added directly, so the popup has no border. The theme color then goes to the
                // divider instead.
                if (frame.Parent != null)
                {
                    Children.Remove(frame);
                    frame.Content = null;
                    Children.Add(popupContent);
                }

                embeddedDivider.BackgroundColor = parent.ThemeColor;
            }
            else
            {
                // Floating mode: the frame is either detached after an embedded show or still a
                // child of this popup after InnerContent. popupContent goes back into the frame,
                // and the frame is re-added only if it was detached.
                if (frame.Parent == null || frame.Parent is UgiFormsPopup)
                {
                    AddDragListeners();
                    Children.Remove(popupContent);
                    frame.Content = popupContent;
                    if (frame.Parent == null)
                    {
                        Children.Add(frame);
                    }
                }

                frame.OutlineColor = parent.ThemeColor;
            }

            // The divider stands in for the frame's outline, so it appears only when embedded.
            embeddedDivider.IsVisible = embedded;

            // Subclasses see the layout already arranged for the chosen mode, but the page has not
            // yet been asked to display the popup.
            BeforeShow();
        }

        public async Task Show(VeldariaFormsContentPage parent, bool modal = false, View relativeTo = null, VeldariaFormsContentPage.PopupPositionings positioning = VeldariaFormsContentPage.PopupPositionings.CenterOnScreen)
        {
            if (!IsShown)
            {
                PrepForShow(parent, false);
                await parent.ShowPopup(this, modal, relativeTo, positioning);
            }
        }

        public async Task Show(VeldariaFormsContentPage parent, bool modal, Rectangle relativeToBounds, VeldariaFormsContentPage.PopupPositionings positioning)
        {
            if (!IsShown)
            {
                PrepForShow(parent, false);
                await parent.ShowPopup(this, modal, relativeToBounds, positioning);
            }
        }

        /// <summary>
        /// The visibility of each listed view is recorded before it is hidden. A view that was
        /// already hidden therefore stays hidden after Hide.
        /// </summary>
        public async Task ShowEmbedded(VeldariaFormsContentPage parent, List<View> viewsToHideWhilePopupVisible = null)
        {
            if (!IsShown)
            {
                this.viewsToHideWhilePopupVisible = viewsToHideWhilePopupVisible;
                if (viewsToHideWhilePopupVisible != null)
                {
                    previousIsVisibleForViews = new Dictionary<View, bool>();
                    foreach (View view in viewsToHideWhilePopupVisible)
                    {
                        previousIsVisibleForViews[view] = view.IsVisible;
                        view.IsVisible = false;
                    }
                }

                PrepForShow(parent, true);
                await parent.ShowEmbeddedPopup(this);
            }
        }

        public void Move(View relativeTo = null, VeldariaFormsContentPage.PopupPositionings positioning = VeldariaFormsContentPage.PopupPositionings.CenterOnScreen)
        {
            if (IsShown)
            {
                this.GetParentOfType<VeldariaFormsContentPage>().MovePopup(this, relativeTo, positioning);
            }
        }

        public void Move(Rectangle relativeToBounds, VeldariaFormsContentPage.PopupPositionings positioning)
        {
            if (IsShown)
            {
                this.GetParentOfType<VeldariaFormsContentPage>().MovePopup(this, relativeToBounds, positioning);
            }
        }

        public async Task Hide()
        {
            if (IsShown)
            {
                // The page removes the popup first. Restoring views, OnHide and AfterHide follow
                // in that order.
                await this.GetParentOfType<VeldariaFormsContentPage>().HidePopup(this);

                if (viewsToHideWhilePopupVisible != null)
                {
                    foreach (View view in viewsToHideWhilePopupVisible)
                    {
                        view.IsVisible = previousIsVisibleForViews[view];
                    }
                    previousIsVisibleForViews = null;
                }
                // Cleared so a later floating Show does not restore views left over from an
                // earlier embedded show.
                viewsToHideWhilePopupVisible = null;

                if (OnHide != null)
                {
                    OnHide();
                }

                AfterHide();
            }
        }

        /// <summary>
        /// Hooks for subclasses. BeforeShow runs at the end of PrepForShow, and AfterHide runs last
        /// in Hide. Both are empty here.
        /// </summary>
        public virtual void BeforeShow()
        {
        }

        public virtual void AfterHide()
        {
        }
    }
}
