/*
 * Code-behind for a menu popup whose list items are strings. A selected string goes to the
 * MenuPopUpViewModel given to setViewModel, which must be called before any selection. After each
 * selection the list is cleared, so the same entry can be picked again.
 */
using Xamarin.Forms;

namespace pridetro
{
    public partial class MenuPopUpView : ContentView
    {

        MenuPopUpViewModel viewModel
        {
            get;
            set;
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
            {
                return;
            } // has been set to null, do not 'process' tapped event
            var objectSelected = e.SelectedItem as string;
            if (objectSelected != null)
            {
                viewModel.OnItemTapped(objectSelected);
            }
            // Clearing raises this event again with null, which the first check ignores.
            this.popupListView.SelectedItem = null;
        }

        public CustomListView PopupListView
        {
            get { return this.popupListView; }
            set { this.popupListView = value;}
        }

        public MenuPopUpView()
        {
            InitializeComponent();
            this.popupListView.BackgroundColor = Color.White;

        }

        public void setViewModel(MenuPopUpViewModel popUpViewModel)
        {
            viewModel = popUpViewModel;
        }
    }
}
