/*
 * Single-select popup list in which a tap clears the previously selected row and selects the new
 * one. prevSelectedObject is the row to clear on the next tap, and _currentSelectedItem is the
 * last saved or preset row that cancel returns to. Save hands listeners a list holding the
 * selected row, or an empty list, and cancel hands them null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Xamarin.Forms;

namespace pridetro
{
    public class PopupListViewModel : BasePopupViewModel
    {
        PopupListObject prevSelectedObject;

        private PopupListObject _selectedListItem;
        public PopupListObject SelectedListItem
        {
            get { return _selectedListItem; }
            // Setting null unmarks the current row but keeps it in the field, so code that needs
            // the field emptied writes it directly.
            set
            {
                if (value != null)
                {
                    _selectedListItem = value;
                    _selectedListItem.IsSelected = true;
                    OnPropertyChanged(nameof(SelectedListItem));
                }
                else
                {
                    _selectedListItem.IsSelected = false;
                    OnPropertyChanged(nameof(SelectedListItem));
                }
            }
        }

        PopupListObject _currentSelectedItem;

        public PopupListViewModel(List<PopupListObject> listSource)
        {
            setSaveCancelCmdAction();
            vmPopupListSource = new ObservableCollection<PopupListObject>(listSource);
        }

        public override void OnItemTapped(PopupListObject selectedObject)
        {
            // On the first tap after construction or reset, the row already marked, such as one
            // preset by setSelectionInUI, is found so it can be cleared. Example: A is preset and
            // B is tapped, so A is unmarked and B is marked.
            if (prevSelectedObject == null)
            {
                setPreviousSelectedObject();
            }

            if (prevSelectedObject != null)
            {
                prevSelectedObject.IsSelected = false;
            }
            prevSelectedObject = selectedObject;
            selectedObject.IsSelected = true;
            SelectedListItem = selectedObject;
        }

        public override void setSelectionInUI(string selectedItems)
        {
            // Names must match exactly; when several rows share the name, the first one is used.
            if (!string.IsNullOrEmpty(selectedItems) && vmPopupListSource.Any(x => x.Name.Equals(selectedItems)))
            {
                // ToList forces the Select to run, and that is what marks the row.
                vmPopupListSource.Where(x => x.Name.Equals(selectedItems)).Take(1).Select(y => y.IsSelected = true).ToList();
                SelectedListItem = vmPopupListSource.FirstOrDefault(x => x.Name.Equals(selectedItems));
                _currentSelectedItem = SelectedListItem;
            }
        }

        public override void resetSearchList(string chosenTabTitle)
        {
            // Clearing this makes the next tap rescan the list for a marked row.
            prevSelectedObject = null;
            base.resetSearchList(chosenTabTitle);
        }

        protected override void OnSaveClicked()
        {
            var eventArgs = new PopupButtonTappedEventArgs();
            eventArgs.selectedListObjectList = new List<PopupListObject>();

            if (SelectedListItem != null)
            {
                eventArgs.selectedListObjectList.Add(SelectedListItem);
                // The saved row becomes the target that a later cancel returns to.
                _currentSelectedItem = SelectedListItem;
            }

            raiseEvent(eventArgs);
        }

        protected override void OnCancelClicked()
        {
            // Cancel reverts to the last saved or preset item, or to none, and passes null to listeners to show
            // nothing was chosen.
            if (SelectedListItem != null && _currentSelectedItem != null)
            {
                // The current row is unmarked first, and the setter then marks the saved row
                // again.
                SelectedListItem.IsSelected = false;
                SelectedListItem = _currentSelectedItem;
                prevSelectedObject = _currentSelectedItem;
            }
            else if (SelectedListItem != null)
            {
                SelectedListItem.IsSelected = false;
                // The field is cleared directly, because setting the property to null would only
                // unmark the row.
                _selectedListItem = null;
                prevSelectedObject = null;
                OnPropertyChanged(nameof(SelectedListItem));
            }
            raiseEvent(null);
        }

        private void setPreviousSelectedObject()
        {
            prevSelectedObject = vmPopupListSource.FirstOrDefault(x => x.IsSelected);
        }
    }
}
