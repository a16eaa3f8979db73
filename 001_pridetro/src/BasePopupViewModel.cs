/*
 * Shared base for popup view models: it holds the bindable title and item list, wires the Save and
 * Cancel commands to overridable handlers, and forwards button taps to listeners through
 * ButtonTapped. Subclasses call setSaveCancelCmdAction to create the commands, override
 * OnSaveClicked and OnCancelClicked, and call raiseEvent, which stamps the id given to setObjectId
 * onto the event arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace pridetro
{
    public class BasePopupViewModel : ViewModel
    {
        private string _vmPopupTitle;
        public string vmPopupTitle
        {
            get { return _vmPopupTitle; }
            set
            {
                _vmPopupTitle = value;
                OnPropertyChanged("vmPopupTitle");
            }
        }
        private String objectID;
        public static PopupListViewModel viewModel { get; set; }
        private PopupListObject popupObject;

        public ObservableCollection<PopupListObject> vmPopupListSource { get; set; }
        public ICommand SaveCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }
        public event EventHandler<PopupButtonTappedEventArgs> ButtonTapped;

        public virtual void OnItemTapped(PopupListObject selectedObject)
        {

        }
        public virtual void setSelectionInUI(string selectedItems)
        {

        }

        /// <summary>
        /// Keeps the item named Constants.trade in the list only on the workers tab. The item is
        /// cached on the first call and deselected each time; on the workers tab it is added back
        /// if missing, and on the assets tab it is removed. Any other tab title leaves the list
        /// contents unchanged.
        /// </summary>
        public virtual void resetSearchList(string chosenTabTitle)
        {
            setTradeObject();
            if (popupObject != null)
            {
                popupObject.IsSelected = false;
            }
            if (chosenTabTitle.Equals(UIConstants.workersTab) && !vmPopupListSource.Contains(popupObject))
            {
                vmPopupListSource.Add(popupObject);
            }
            else if (chosenTabTitle.Equals(UIConstants.assetsTab))
            {
                vmPopupListSource.Remove(popupObject);
            }
        }



        /// <summary>
        /// Refills the existing collection instead of assigning a new one, so views bound to
        /// vmPopupListSource see the change.
        /// </summary>
        public void resetList(List<PopupListObject> popupList)
        {
            this.vmPopupListSource.Clear();
            foreach (PopupListObject obj in popupList)
            {
                this.vmPopupListSource.Add(obj);
            }
        }

        public void setObjectId(String id)
        {
            objectID = id;
        }

        protected void setSaveCancelCmdAction()
        {
            SaveCommand = new Command(() =>
            {
                OnSaveClicked();
            });
            CancelCommand = new Command(() =>
            {
                OnCancelClicked();
            });
        }

        protected virtual void OnSaveClicked() { }
        protected virtual void OnCancelClicked() { }

        /// <summary>
        /// objectID is copied onto the arguments only when it has been set, and ButtonTapped must
        /// have a subscriber before this runs.
        /// </summary>
        protected void raiseEvent(PopupButtonTappedEventArgs args)
        {
            if (args != null && objectID != null)
            {
                args.objectId = objectID;
            }
            ButtonTapped(this, args);
        }

        private void setTradeObject()
        {
            if (popupObject == null)
            {
                popupObject = vmPopupListSource.FirstOrDefault(x => x.Name.Equals(Constants.trade));
            }
        }
    }
}
