/*
 * Multi-select popup list in which each tap flips a row's selection. Save sends listeners every
 * row still marked, while cancel sends null and leaves the flags as they are.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace pridetro {
public class PopupMultiSelectListViewModel : BasePopupViewModel
{
    public PopupMultiSelectListViewModel(List<PopupListObject> listSource)
    {
		setSaveCancelCmdAction();
		vmPopupListSource = new ObservableCollection<PopupListObject>(listSource);
	}

	public override void OnItemTapped(PopupListObject selectedObject)
	{
		selectedObject.IsSelected = !selectedObject.IsSelected;
	}

	public override void setSelectionInUI(string selectedItems)
	{
		if (!string.IsNullOrEmpty(selectedItems))
        {
			// Entries are split on commas without trimming, and every row whose name exactly
			// matches an entry is marked. Rows that are already marked stay marked.
			var selectedList =
				selectedItems.Split(',').ToList();
			foreach (var each in selectedList)
			{
				// ToList forces the Select to run, and that is what sets the flags.
				vmPopupListSource.Where(x => x.Name.Equals(each)).Select(y => y.IsSelected = true).ToList();
			}
		}
    }

    protected override void OnSaveClicked()
    {
		var eventArgs = new PopupButtonTappedEventArgs();
		eventArgs.selectedListObjectList = new List<PopupListObject>();
		eventArgs.selectedListObjectList = GetSelectedListItems();
		raiseEvent(eventArgs);
    }

	protected override void OnCancelClicked()
	{
		raiseEvent(null);
	}

    List<PopupListObject> GetSelectedListItems()
    {
        return vmPopupListSource.Where(item => item.IsSelected == true).ToList();
    }
}
}
