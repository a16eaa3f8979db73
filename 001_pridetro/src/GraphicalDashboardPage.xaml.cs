/*
 * Shows worker statistics for a site, one tab at a time, bound to a view model passed into the
 * constructor. A diff notification only reveals an update label and stamps the time; the data
 * reloads when Refresh runs. Tapping a tab swaps the view model's list source and switches between
 * the worker list ("ALL") and the graphic statistics list. Selecting an item opens a detail page
 * under a tap lock. currentSelectedTab is the highlighted tab, while selectedTab keeps the user's
 * choice across disappear and appear; back navigation clears both to the company tab.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    public partial class GraphicalDashboardPage : BaseUpdateContentPage, ITapLock
    {
        public TapLockVars TapLockVars { get; set; }
        private TabButton currentSelectedTab;
		private TabButton selectedTab;
        private GraphicalDashboardViewModel viewModel;
        public event EventHandler attendanceUpdated = delegate{ };

        public GraphicalDashboardPage(GraphicalDashboardViewModel graphicalViewModel)
		{
			InitializeComponent();
            setNavigationBar();
            // viewModel and BindingContext are set in a posted main-thread callback, so viewModel
            // may still be null right after the constructor returns.
            Device.BeginInvokeOnMainThread(async() =>
            {
                viewModel =  graphicalViewModel;
                BindingContext = viewModel;
                SubscribeForDiffInfo(this);
                refreshLabels.GestureRecognizers.Add(updateTapGesture);
            });
		}

        /// <summary>
        /// Only flags that newer data exists; nothing is reloaded until Refresh runs.
        /// </summary>
        protected override void OnDiffInfoUpdate()
        {
            viewModel.IsUpdateLabelVisible = true;
            viewModel.SetLastUpdatedTime();
        }

        /// <summary>
        /// The update label is hidden only after the reload has finished.
        /// </summary>
        protected async override Task Refresh()
        {
            await viewModel.Refresh();
            viewModel.IsUpdateLabelVisible = false;
        }

		/// <summary>
		/// Clearing selectedTab makes the next OnAppearing start on the company tab instead of
		/// restoring the last choice.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
            searchBar.Text = string.Empty;
			selectedTab = null;
            setCurrentTab(companyTabBtn);

            return base.OnBackButtonPressed();
        }

		protected override void OnAppearing()
        {
			base.OnAppearing();
            // Whatever the message carries, the icon is reset to the connection image.
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, args =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            });
            // Users in the Guard role get no export button.
            if(App.Role == Role.Guard)
            {
                Export.IsVisible = false;
            }
            Device.BeginInvokeOnMainThread(async() =>
            {
                // Network errors from RestService show an alert: the known "unavailable" value
                // maps to a fixed message, and any other string is shown as it is.
                MessagingCenter.Subscribe<RestService,string>(this, Constants.networkError, (sender,values) => 
                {
                    if (values.Equals(Constants.networkUnavailable))
                    {
                        DisplayAlert(UIConstants.error, UIConstants.networkUnavailableMsg, UIConstants.OK);
                    }
                    else
                    {
                        DisplayAlert(UIConstants.error, values, UIConstants.OK);
                    }
                });
                // Restores the tab chosen before the page last disappeared, or falls back to the
                // company tab.
                if (selectedTab == null)
                {
                    setCurrentTab(companyTabBtn);
                }
                else
                {
                    setCurrentTab(selectedTab);
                }

                // Attached here and detached in OnDisappearing, so the page keeps one search
                // handler per appearance.
                searchBar.TextChanged += viewModel.SearchList;
                // The right toolbar button shows the number of onsite workers, or stays blank
                // while the list is null.
                NavigationBar.RightToolBarButton.Text = viewModel?.onsiteWorkers != null ? viewModel.onsiteWorkers.Count.ToString() : string.Empty;
                searchBar.WidthRequest = this.Width;
                searchBar.CancelButtonColor = Color.Black;
            });
		}

		protected override void OnDisappearing()
		{
            base.OnDisappearing();
            searchBar.TextChanged -= viewModel.SearchList;
            MessagingCenter.Unsubscribe<RestService,string>(this,Constants.networkError);
        }

        private void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this,false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.RightToolBarButton.WidthRequest = Constants.workerCountInDashboardStatistics;
            NavigationBar.leftToolBarIconTap.Tapped += (object sender, EventArgs e) =>
            {
                searchBar.Text = string.Empty;
                setCurrentTab(companyTabBtn);
                selectedTab = null;
                Navigation.PopAsync();
            };
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
            NavigationBar.PageTitle.Text = UIConstants.dashboardStatisticsPage;
        }

        /// <summary>
        /// Shows a progress dialog while the view model rebuilds its list for the tapped tab's
        /// text. On Android it first waits a fixed delay.
        /// </summary>
        public async void OnTabClicked(object sender,EventArgs e)
        {
            IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
            dialog.Init(UIConstants.staistics);
            dialog.Show();

            if (Device.OS == TargetPlatform.Android)
                await Task.Delay(Constants.tabSwitchDelayInDashboardStatistics);

            selectedTab = (TabButton)sender;
            if(sender != null)
            {
                viewModel.changeListSource(selectedTab.Text);
                setCurrentTab(selectedTab);
            }

            dialog.Hide();
		}

        /// <summary>
        /// Exports the onsite workers as a WORKER sheet. A null or empty list gets an error alert
        /// instead.
        /// </summary>
        async void OnExportBtnTapped(object sender, EventArgs e)
        {
            if(viewModel?.onsiteWorkers != null && viewModel.onsiteWorkers.Count > 0)
            {
                ExcelExporterUtil excelExporter = new ExcelExporterUtil();
                IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init("Exporting report...");
                dialog.Show();
                await excelExporter.createExcelSheet(viewModel.onsiteWorkers.Cast<object>().ToList(),ExportingDataModelType.WORKER);
                dialog.Hide();
            }
            else
            {
                await DisplayAlert(UIConstants.error, "No workers available to export!", UIConstants.OK);
            }
        }

        /// <summary>
        /// Un-highlights the previous tab, highlights btn, sets the title and clears the search. A
        /// tab whose text is exactly "ALL" (case-sensitive) shows AllTabList; any other tab shows
        /// the graphic list and the progress list flag.
        /// </summary>
        void setCurrentTab(TabButton btn)
        {
            if (currentSelectedTab != null)
                currentSelectedTab.setNormalState();

            currentSelectedTab = btn;
            currentSelectedTab.setTappedState();

            // Null or empty tab text becomes an empty title.
            viewModel.TabTitle = currentSelectedTab == null ? "" : string.IsNullOrEmpty(currentSelectedTab.Text) ? "" : currentSelectedTab.Text;
            searchBar.Text = string.Empty;
            if (currentSelectedTab.Text.Equals("ALL"))
            {
                viewModel.IsProgressListVisible = false;
                AllTabList.IsVisible = true;
                DashboardGraphicListView.IsVisible = false;
            }
            else
            {
                viewModel.IsProgressListVisible = true;
                AllTabList.IsVisible = false;
                DashboardGraphicListView.IsVisible = true;
            }
        }

        public async void OnStatisticsItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection lets the same row be tapped again. It also raises this
            // handler again with a null item, which the null check below absorbs.
            DashboardGraphicListView.SelectedItem = null;

            if (this.AcquireAwaitTapLock())
            {
                StatisticsData data = e.SelectedItem as StatisticsData;
                // The tap lock is released before returning, so later taps on this list still work.
                if (data == null)
                {
                    this.ReleaseTapLock();
                    return;
                }
                IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init(Constants.fetchingWorkers);
                dialog.Show();
                StatisticsDetailPage statisticsDetail = new StatisticsDetailPage(data,currentSelectedTab.Text,viewModel.onsiteWorkers);
                // Polls once a second until the detail page's view model holds at least one onsite
                // worker, and only then pushes the page.
                while (statisticsDetail.viewModel.onsiteWorkers == null || statisticsDetail.viewModel.onsiteWorkers.Count == 0)
                {
                    await Task.Delay(1000);
                }

                if(statisticsDetail != null)
                    await Navigation.PushAsync(statisticsDetail);

                dialog.Hide();
                this.ReleaseTapLock();
            }
        }

        /// <summary>
        /// Uses the same tap-lock pattern as statistics selection, but opens the tapped worker's
        /// detail page directly after an Android-only delay.
        /// </summary>
        public async void OnWorkerItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            AllTabList.SelectedItem = null;

            if (this.AcquireAwaitTapLock())
            {
                var selection = e.SelectedItem as Worker;
                if (e.SelectedItem == null)
                {
                    this.ReleaseTapLock();
                    return;
                }
                IProgressDialog dialog = DependencyService.Get<IProgressDialog>();
                dialog.Init(Constants.fetchingWorkers);
                dialog.Show();
                if (Device.OS == TargetPlatform.Android)
                    await Task.Delay(Constants.workerRetreivalDelay);
                WorkerDetailPage workerInfo = new WorkerDetailPage(selection, false);
                await Navigation.PushAsync(workerInfo);
                dialog.Hide();
                this.ReleaseTapLock();
            }
        }
    }
}
