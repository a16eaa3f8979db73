/*
 * Event data wrapping the popup view model that was selected; it is supplied through the
 * constructor.
 */
using System;

namespace pridetro
{
    public class SelectedPopUpEventArgs:EventArgs
    {
        public BasePopupViewModel basePopUpViewModel;

        public SelectedPopUpEventArgs(BasePopupViewModel currentPopUpViewModel)
        {
            basePopUpViewModel = currentPopUpViewModel;
        }
    }
}
