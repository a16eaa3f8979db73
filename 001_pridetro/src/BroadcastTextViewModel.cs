namespace pridetro
{
    /// <summary>
    /// The Broadcast Text tab: a recipient category (all allowed workers, all onsite workers, a
    /// company, a trade or one worker), the picked entity when the category needs one, and a text
    /// of up to 160 characters.
    /// </summary>
    public class BroadcastTextViewModel : TextUsersViewModel
    {
        private string _editorText;

        public string EditorText
        {
            get { return _editorText; }
            set
            {
                _editorText = value;
                OnPropertyChanged(nameof(EditorText));
            }
        }

        /// <summary>
        /// The recipient category list shown in the page's popup.
        /// </summary>
        public BasePopupViewModel PopupViewModel { get; private set; }

        public BroadcastTextViewModel()
        {
            PopupViewModel = createPopupViewModel(UIConstants.broadcastTextList, UIConstants.selectRecipientCategory, (selected) =>
            {
                SelectedRecipientType = selected;
                enableOrDisableSubmitButton(Constants.CanEnableSubmitBtn);
            });
        }

        public override void displayCategoryList(string category)
        {
            showSelection(PopupViewModel, SelectedRecipientType);
        }

        protected override bool isReadyToSubmit()
        {
            return base.isReadyToSubmit() && !string.IsNullOrWhiteSpace(EditorText);
        }

        /// <summary>
        /// The message for the current job site: broadcast_to is the recipient category, and the
        /// picked worker, company or trade goes in its own id field.
        /// </summary>
        public BroadcastTextMessage getBroadcastMessage()
        {
            string personID = null, companyID = null, tradeID = null;
            switch (SelectedRecipientType)
            {
                case UIConstants.individual:
                    personID = SelectedEntityID;
                    break;
                case UIConstants.companyOption:
                    companyID = SelectedEntityID;
                    break;
                case UIConstants.tradeOption:
                    tradeID = SelectedEntityID;
                    break;
            }
            return BroadcastTextMessage.ConstructBroadcastMessage(SelectedRecipientType, EditorText, personID, companyID, tradeID);
        }
    }
}
