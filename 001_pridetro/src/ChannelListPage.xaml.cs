using System;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace pridetro
{
    public partial class ChannelListPage : BaseUpdateContentPage
    {
        protected ChannelListViewModel viewModel;
        /// <summary>
        /// Builds the view model before InitializeComponent so XAML bindings resolve against it
        /// from the start.
        /// </summary>
        public ChannelListPage()
        {
    	    viewModel = new ChannelListViewModel();
    	    BindingContext = viewModel;

            InitializeComponent();

            setNavigationBar();
            SubscribeForDiffInfo(this);

            Device.BeginInvokeOnMainThread(() => updateLabels.GestureRecognizers.Add(updateTapGesture));
        }

        /// <summary>
        /// Called when new diff info arrives; shows the update label with a timestamp instead of
        /// reloading the list immediately.
        /// </summary>
        protected override void OnDiffInfoUpdate()
        {
            viewModel.IsUpdateLabelVisible = true;
            viewModel.SetLastUpdatedTime();
        }

        /// <summary>
        /// Reloads channel items on demand, then hides the update label so it only reappears on the
        /// next diff notification.
        /// </summary>
        protected override async Task Refresh()
        {
            await viewModel.UpdateChannelItems();
            viewModel.IsUpdateLabelVisible = false;
        }

        /// <summary>
        /// Handlers are attached here and detached in OnDisappearing, so each appearance adds
        /// exactly one subscription per event.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            PrepareListSource();

            if(viewModel != null)
            {
                searchBar.TextChanged += viewModel.OnSearchTextChanged;
            }

            // Stretches the search bar to the page width measured at this point.
            searchBar.WidthRequest = Width;
            searchBar.CancelButtonColor = Color.Black;

            // Any online or offline change resets the icon to the same image; this handler does
            // not inspect the state.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }
        private void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);

            NavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                Navigation.PopAsync();
            };

            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            NavigationBar.PageTitle.Text = UIConstants.ChannelPageTitle;
        }

        private void PrepareListSource()
        {
            channelListView.ItemSelected += onItemSelected;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            channelListView.ItemSelected -= onItemSelected;
            searchBar.TextChanged -= viewModel.OnSearchTextChanged;
        }

        /// <summary>
        /// The tap lock stops a double tap from pushing two scan pages; it is released only after
        /// navigation completes.
        /// </summary>
        async void onItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (this.AcquireAwaitTapLock())
            {
                if (e.SelectedItem != null)
                {
                    ChannelListViewModel.ChannelListItem selectedItem = e.SelectedItem as ChannelListViewModel.ChannelListItem;
                    if (selectedItem != null)
                    {
                        selectedItem.IsSelected = true;
                        IProgressDialog progessDialog = DependencyService.Get<IProgressDialog>();
                        progessDialog.Init(UIConstants.Loading, false);
                        progessDialog.Show();
                        // Android alone waits a fixed delay before pushing, giving the progress
                        // dialog time to render.
                        if(Device.RuntimePlatform == "Android")
                        {
                            await Task.Delay(Constants.workerRetreivalDelay);
                        }

                        await Navigation.PushAsync(new AttendanceScanPage(selectedItem));
                        progessDialog.Hide();
                    }
                }

                // Clearing the selection lets the same row be chosen again; this also raises
                // ItemSelected with null, which the null check ignores.
                channelListView.SelectedItem = null;
                this.ReleaseTapLock();
            }
        }
    }
}
