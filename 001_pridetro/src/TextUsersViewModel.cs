using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// What the two Text Users tabs share: a recipient category picked from a popup list and, for
    /// categories aimed at one worker, company or trade, the entity picked on its list page. The
    /// submit button is enabled only when the selection is complete.
    /// </summary>
    public class TextUsersViewModel : ViewModel
    {
        private string _selectedRecipientType;
        private string _selectedEntityValue;
        private string _selectedEntityID;
        private bool _isEntitySelectionVisible;
        private bool _isSubmitEnabled;

        /// <summary>
        /// Raised when a popup list was saved or cancelled, so the page can close it.
        /// </summary>
        public event EventHandler DismissPopupEvent;

        /// <summary>
        /// The chosen category text, e.g. "Individual", "Company" or "All Onsite Workers"; null
        /// until one is chosen. Choosing one clears the entity picked before.
        /// </summary>
        public string SelectedRecipientType
        {
            get { return _selectedRecipientType; }
            set
            {
                _selectedRecipientType = value;
                OnPropertyChanged(nameof(SelectedRecipientType));
                OnPropertyChanged(nameof(RecipientCategoryText));
                IsEntitySelectionVisible = getEntityPlaceholder(value) != null;
                SelectedEntityID = null;
                SelectedEntityValue = getEntityPlaceholder(value);
            }
        }

        /// <summary>
        /// Text of the category button.
        /// </summary>
        public string RecipientCategoryText
        {
            get { return string.IsNullOrEmpty(_selectedRecipientType) ? UIConstants.selectRecipientCategory : _selectedRecipientType; }
        }

        /// <summary>
        /// Name of the picked worker, company or trade, or the tap-to-select hint before one is
        /// picked.
        /// </summary>
        public string SelectedEntityValue
        {
            get { return _selectedEntityValue; }
            set
            {
                _selectedEntityValue = value;
                OnPropertyChanged(nameof(SelectedEntityValue));
            }
        }

        /// <summary>
        /// Worker id, company id or trade name of the picked entity.
        /// </summary>
        public string SelectedEntityID
        {
            get { return _selectedEntityID; }
            set
            {
                _selectedEntityID = value;
                OnPropertyChanged(nameof(SelectedEntityID));
            }
        }

        /// <summary>
        /// True when the chosen category needs a worker, company or trade to be picked.
        /// </summary>
        public bool IsEntitySelectionVisible
        {
            get { return _isEntitySelectionVisible; }
            set
            {
                _isEntitySelectionVisible = value;
                OnPropertyChanged(nameof(IsEntitySelectionVisible));
            }
        }

        public bool IsSubmitEnabled
        {
            get { return _isSubmitEnabled; }
            set
            {
                _isSubmitEnabled = value;
                OnPropertyChanged(nameof(IsSubmitEnabled));
            }
        }

        /// <summary>
        /// Opens the popup list for category; the page has already made the popup visible.
        /// </summary>
        public virtual void displayCategoryList(string category)
        {
        }

        /// <summary>
        /// Enables submit when canEnable is true and the selection is complete; disables it
        /// otherwise.
        /// </summary>
        public void enableOrDisableSubmitButton(bool canEnable)
        {
            IsSubmitEnabled = canEnable && isReadyToSubmit();
        }

        /// <summary>
        /// A category is chosen and, when it needs one, an entity is picked. The entity is judged
        /// by its shown name, because the page sets the name and checks the button before it sets
        /// the id.
        /// </summary>
        protected virtual bool isReadyToSubmit()
        {
            if (string.IsNullOrEmpty(SelectedRecipientType))
            {
                return false;
            }
            string placeholder = getEntityPlaceholder(SelectedRecipientType);
            return placeholder == null || (!string.IsNullOrEmpty(SelectedEntityValue) && SelectedEntityValue != placeholder);
        }

        /// <summary>
        /// A single-choice popup list of the given options; saving calls onSelected with the chosen
        /// option, and both save and cancel raise DismissPopupEvent.
        /// </summary>
        protected BasePopupViewModel createPopupViewModel(List<string> options, string title, Action<string> onSelected)
        {
            List<PopupListObject> popupObjects = options.Select(x => new PopupListObject(x, x)).ToList();
            BasePopupViewModel popupViewModel = PopupViewModelCreator.getPopupListViewModel(popupObjects, ListSelectionTypes.SINGLE);
            popupViewModel.vmPopupTitle = title;
            popupViewModel.ButtonTapped += (sender, args) =>
            {
                if (args != null && args.selectedListObjectList != null && args.selectedListObjectList.Count > 0)
                {
                    onSelected(args.selectedListObjectList[0].Name);
                }
                DismissPopupEvent?.Invoke(this, EventArgs.Empty);
            };
            return popupViewModel;
        }

        /// <summary>
        /// Marks only the current choice as selected before a popup list is shown again.
        /// </summary>
        protected void showSelection(BasePopupViewModel popupViewModel, string currentChoice)
        {
            if (popupViewModel == null)
            {
                return;
            }
            foreach (PopupListObject listObject in popupViewModel.vmPopupListSource)
            {
                listObject.IsSelected = false;
            }
            popupViewModel.setSelectionInUI(currentChoice);
        }

        /// <summary>
        /// The hint of the entity row for a category, or null when the category needs no entity.
        /// The categories match the pages TextUsersPage opens for them.
        /// </summary>
        private static string getEntityPlaceholder(string recipientType)
        {
            switch (recipientType)
            {
                case UIConstants.individual:
                case UIConstants.Person:
                    return UIConstants.taptoSelectWorker;
                case UIConstants.companyOption:
                case UIConstants.anyone:
                    return UIConstants.taptoSelectCompany;
                case UIConstants.tradeOption:
                    return UIConstants.taptoSelectTrade;
                default:
                    return null;
            }
        }
    }
}
