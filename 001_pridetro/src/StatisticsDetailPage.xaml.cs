/*
 * Shows the workers behind one statistics tab, with search, tap-through to worker details and an
 * Excel export. The constructor builds the view model from the onsite workers and wires the list,
 * search bar and update label to it. The stored statistics data and tab title are reused by
 * OnAppearing and Refresh, which both rebuild the list through setListSource. Diff notifications
 * only reveal an update label; the list is reloaded when Refresh runs. Guards never see the Export
 * button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    public partial class StatisticsDetailPage : BaseUpdateContentPage
    {
        /// <summary>
        /// Kept so every reload asks the view model for the same tab's list.
        /// </summary>
        string tabTitle;
        StatisticsData statisticsData;

        public StatisticsDetailViewModel viewModel { set; get;}
        public StatisticsDetailPage(StatisticsData data, string tabTitle, List<Worker> onsiteWorkers)
        {
            InitializeComponent();
            setNavigationBar();
            viewModel = new StatisticsDetailViewModel(onsiteWorkers);
            this.BindingContext = viewModel;
            this.tabTitle = tabTitle;
            this.statisticsData = data;
            WorkerListView.ItemTapped += OnItemTapped;
            searchBar.TextChanged += viewModel.OnSearchTextChanged;
            SubscribeForDiffInfo(this);
            UpdateLabels.GestureRecognizers.Add(updateTapGesture);
            // For guards, the early return skips the binding, so Export stays hidden; other roles
            // show Export only while isMainLayoutVisible is true.
            if (App.Role == Role.Guard)
            {
                Export.IsVisible = false;
                return;
            }
            Export.SetBinding(VisualElement.IsVisibleProperty, new Binding("isMainLayoutVisible"));
        }

        /// <summary>
        /// Marks the list as stale and stamps the time instead of reloading it.
        /// </summary>
        protected override void OnDiffInfoUpdate()
        {
            this.viewModel.IsUpdateLabelVisible = true;
            this.viewModel.SetLastUpdatedTime();
        }

        protected override async Task Refresh()
        {
            // Reloads the tab's workers, then hides the stale-data label.
            setListSource(statisticsData, tabTitle);
            this.viewModel.IsUpdateLabelVisible = false;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Reloading on every appearance means returning from a worker's details shows the
            // current list.
            setListSource(statisticsData,tabTitle);
            searchBar.WidthRequest = this.Width;
            searchBar.CancelButtonColor = Color.Black;
            if (App.Role == Role.Guard)
            {
                Export.IsVisible = false;
            }
            // The subscription is made on each appearance; the handler resets the internet icon
            // image.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (args) =>
            {
                this.NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        private void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.RightToolBarButton.WidthRequest = Constants.workerCountInDashboardStatistics;
            NavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                Navigation.PopAsync();
            };
            NavigationBar.PageTitle.Text = UIConstants.StatisticsDetail;
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            
        }

        /// <summary>
        /// The view model chooses the workers from the statistics title together with the tab
        /// title.
        /// </summary>
        private void setListSource(StatisticsData data, string TabTitle)
        {
            viewModel.setListForTab(data.Title, TabTitle);
           
        }


        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection raises this event again with a null item, and this check ends
            // that second call.
            if (e.SelectedItem == null) return;
            WorkerListView.SelectedItem = null;
        }

        private async void OnExportBtnTapped(object sender, EventArgs e)
        {
            // Exports only when the current tab has at least one worker; otherwise an error alert
            // is shown.
            if (viewModel != null && viewModel.currentTabWorkers != null && viewModel.currentTabWorkers.Count>0)
            {
                ExcelExporterUtil excelExporter = new ExcelExporterUtil();

                var dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init("Exporting report...", false);
                dialog.Show();
                // The exporter takes a list of objects plus a type tag, so the workers are cast to
                // object.
                await excelExporter.createExcelSheet((viewModel.currentTabWorkers.Cast<object>()).ToList(), ExportingDataModelType.WORKER);
                dialog.Hide();
            }
            else
            {
                await DisplayAlert(UIConstants.error, "No workers available to export!", UIConstants.OK);
            }
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var selectedItem = e.Item as Worker;
            if (selectedItem != null)
            {
                var dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init("Opening Worker Detail Page", false);
                dialog.Show();
                await Navigation.PushAsync(new WorkerDetailPage(selectedItem, false));
                ((ListView)sender).SelectedItem = null;
                dialog.Hide();
            }
        }
    }
}
