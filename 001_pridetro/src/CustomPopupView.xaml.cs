/*
 * Code-behind for a popup with a title, a list, and save and cancel buttons declared in XAML,
 * which passes list selections to a BasePopupViewModel. setViewModel must be called before any
 * item is selected, because Handle_ItemSelected uses the view model without a null check. Only
 * PopupListObject items are passed on. The list selection is cleared when the view model raises
 * ButtonTapped.
 */
using Xamarin.Forms;

namespace pridetro
{
    public partial class CustomPopupView : ContentView
    {

        BasePopupViewModel viewModel
        {
            get;
            set;
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing SelectedItem to null raises this event again; returning here keeps that
            // from reaching the view model.
            if (e.SelectedItem == null)
            {
                return;
            } // has been set to null, do not 'process' tapped event
            var objectSelected = e.SelectedItem as PopupListObject;
            if (objectSelected != null)
            {
                viewModel.OnItemTapped(objectSelected);
            }

            viewModel.ButtonTapped += (sender1, e1) => this.popupListView.SelectedItem = null;
        }

        public CustomListView PopupListView
        {
            get { return this.popupListView; }
            set { this.popupListView = value; }
        }

        public Label PopupTitle
        {
            get { return this.popupTitle; }
            set { this.popupTitle = value; }
        }

        public Button SaveBtn
        {
            get { return this.saveBtn; }
            set { this.saveBtn = value; }
        }

        public Button CancelBtn
        {
            get { return this.cancelBtn; }
            set { this.cancelBtn = value; }
        }

        public CustomPopupView()
        {
            InitializeComponent();
            if (Device.RuntimePlatform == Device.iOS)
                this.PopupListView.SeparatorVisibility = SeparatorVisibility.Default;
        }

        public void setViewModel(BasePopupViewModel popUpViewModel)
        {
            viewModel = popUpViewModel;
        }
    }
}
