/*
 * Picks the popup view model for a selection type: MULTIPLE gives the multi-select model and every
 * other type gives the single-select one.
 */
using System.Collections.Generic;

namespace pridetro
{
    public class PopupViewModelCreator
    {
        public static BasePopupViewModel getPopupListViewModel(List<PopupListObject> source, ListSelectionTypes type)
        {
        BasePopupViewModel viewModel = null;

            if (type == ListSelectionTypes.MULTIPLE)
            {
                viewModel = new PopupMultiSelectListViewModel(source);
            }
            else 
            {
                viewModel = new PopupListViewModel(source);
            }
            return viewModel;
        }
    }
}
