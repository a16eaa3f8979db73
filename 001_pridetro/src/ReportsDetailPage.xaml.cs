/*
 * Shows an attendance report for a date range. It labels the period, binds a view model that
 * supplies and filters the list, opens a worker's details when an attendance row is tapped, and
 * exports the matching workers to a spreadsheet. Update notices set the update label visible and
 * record the time, and Refresh reloads the list and hides the label again. Export clears the
 * search first, then loads all workers and keeps those with attendance in the view model. It
 * copies each attendance's total time and last zone onto those workers before writing the sheet.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ImageCircle.Forms.Plugin.Abstractions;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    public partial class ReportsDetailPage : BaseUpdateContentPage
    {
        private ReportDetailsViewModel viewModel;
        /// <summary>
        /// Filled by getWorkerList and read right after by the export handler; it keeps the last
        /// export's workers until the next export.
        /// </summary>
        private List<Worker> exportWorkerList;

        public ReportsDetailPage(DateTime startDate, DateTime endDate, ReportDetailsViewModel reportsViewModel)
        {
            InitializeComponent();
            setNavigationBar();
            setTimeLabel(startDate, endDate);
            viewModel = reportsViewModel;
            SubscribeForDiffInfo(this);
            this.UpdateLabels.GestureRecognizers.Add(updateTapGesture);
            this.BindingContext = viewModel;
            // The view model handles filtering directly; ResetSearchData calls the same handler
            // with empty text to undo a filter.
            this.searchBar.TextChanged += viewModel.searchList;
            this.reportListView.ItemTapped += OnItemTapped;
        }

        protected override void OnDiffInfoUpdate()
        {
            this.viewModel.IsUpdateLabelVisible = true;
            this.viewModel.SetLastUpdatedTime();
        }

        protected override async Task Refresh()
        {
            viewModel.UpdateListSource();
            viewModel.IsUpdateLabelVisible = false;
        }

        private void setNavigationBar()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += (sender, e) =>
            {
                this.Navigation.PopAsync();
            };
            NavigationBar.PageTitle.Text = UIConstants.viewReportPageTitle;
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            this.searchBar.WidthRequest = this.Width;
            this.searchBar.CancelButtonColor = Color.Black;

            // MessagingCenter for displaying internet symbol according to network connectivity
            MessagingCenter.Subscribe<App>(this, Constants.OFFLINE_ONLINE, (App args) =>
            {
                NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);                
            });
        }

        private void setTimeLabel(DateTime startDate, DateTime endDate)
        {
            string dateInput;
            // A range of one day shows just the start date: equal dates, or an end exactly one day
            // after the start (1 Mar to 2 Mar). A range of 1 Mar to 3 Mar shows both dates on
            // separate lines with the "to" text between.
            if (startDate == endDate || endDate.AddDays(-1) == startDate)
            {
                dateInput = startDate.ToString(Constants.timePeriodFormat);
            }
            else
            {
                dateInput = startDate.ToString(Constants.timePeriodFormat) + Constants.newLine + UIConstants.to
                    + Constants.newLine + endDate.ToString(Constants.timePeriodFormat);
            }
            timePeriod.Text = dateInput;
        }

        async void OnItemTapped(object sender, ItemTappedEventArgs e)
        {

            // Only attendance rows open a worker page; any other tapped item is ignored.
            if (e.Item as AttendanceDetails != null)
            {
                Worker worker = null;
                var dialog = DependencyService.Get<IProgressDialog>();        //for dismissal
                dialog.Init(UIConstants.openingWorkerDetailPage, false);
                dialog.Show();
                worker = await new WorkerDAO().getWorkerByID((e.Item as AttendanceDetails).workerID);
                await Navigation.PushAsync(new WorkerDetailPage(worker, false));

                ((ListView)sender).SelectedItem = null;
                dialog.Hide();
            }
        }

        async void OnExportBtnTapped(object sender, EventArgs e)
        {
            // The lock stops repeated taps from starting overlapping exports; it is released after
            // either branch.
            if (this.AcquireAwaitTapLock())
            {
                // Search is cleared before the count check, so the check and export see the list
                // as the empty-filter handler leaves it.
                ResetSearchData();
                if (viewModel != null &&  viewModel.reportsListSource != null && viewModel.reportsListSource.Count > 0)
                {
                    ExcelExporterUtil excelExporterUtil = new ExcelExporterUtil();
                    var dialog = DependencyService.Get<IProgressDialog>();        //for dismissal
                    dialog.Init(UIConstants.exportingReport, false);
                    dialog.Show();
                    await getWorkerList();
                    // The progress dialog is hidden whether or not a sheet was written.
                    if (exportWorkerList != null)
                    {
                        await excelExporterUtil.createExcelSheet(exportWorkerList.Cast<Object>().ToList(), ExportingDataModelType.WORKER);                        
                    }
                    dialog.Hide();
                }
                else
                {
                    await DisplayAlert(UIConstants.error, UIConstants.noWorkerToExportError, UIConstants.OK);
                }

                this.ReleaseTapLock();
            }
        }

        private void ResetSearchData()
        {
            this.searchBar.Text = String.Empty;
            this.viewModel.searchList(null, new TextChangedEventArgs(String.Empty, String.Empty));
        }

        //Get worker details for the corresponding workers for the entered dates
        private async Task getWorkerList()
        {
            exportWorkerList = await new WorkerDAO().getAllWorkers();
            var workerID = viewModel.allAttendanceDetails.Select(x => x.workerID).ToList();
            // Keeps only workers whose id appears in the attendance details; a worker with several
            // details is still kept once.
            exportWorkerList = exportWorkerList.Where(x => workerID.Contains(x.id)).ToList();

            foreach (var detail in viewModel.allAttendanceDetails)
            {
                // The Select is run only for its side effect, and ToList forces it to execute. If
                // one worker has several details, the values from the last one in the list remain.
                exportWorkerList.Where(x => x.id.Equals(detail.workerID)).Select(x =>
                {
                    x.totalTime = detail.totalTime;
                    x.lastZone = detail.lastZone;
                    return x;
                }).ToList();
            }
        }
    }
}
