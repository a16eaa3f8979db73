/*
 * Drives a dashboard of workers currently on site, grouped by company, zone and trade, plus a
 * plain worker list. populateWorkerLists fills onsiteWorkers from the attendance and worker stores
 * first, and populateDataSources then builds every grouped list from it, so that order must hold.
 * Each grouped list holds counts with a progress value scaled against its largest count.
 * StatisticsListSource points at whichever list the selected tab shows and sorts it by count on
 * assignment. getGraphicalDashboardViewModel hands out one shared instance until reset drops it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using System.Linq;

using pridetro.Models.TradeDetails;
using pridetro.Models.ZoneDetails;

namespace pridetro
{
    public class GraphicalDashboardViewModel : ViewModel
    {
        public EventHandler OnRefreshPropertyChange { get; set; }

        ObservableCollection<StatisticsData> _statisticsList;
        /// <summary>
        /// Assigning this sorts the given collection in place by descending count before raising
        /// the change, so every grouped tab shows its largest count first.
        /// </summary>
        public ObservableCollection<StatisticsData> StatisticsListSource
        {
            get
            {
                return _statisticsList;
            }
            set
            {
                if (_statisticsList == null)
                {
                    _statisticsList = new ObservableCollection<StatisticsData>();
                }
                _statisticsList = value;
                Sort(_statisticsList);
                OnPropertyChanged(nameof(StatisticsListSource));
            }
        }

        /// <summary>
        /// The populate methods replace each of these with a new collection on every load, so a
        /// view bound to an old instance has to be pointed at the new one through
        /// StatisticsListSource.
        /// </summary>
        ObservableCollection<StatisticsData> companyStatisticsList { get; set; }
        ObservableCollection<StatisticsData> zoneStatisticsList { get; set; }
        ObservableCollection<StatisticsData> tradeStatisticsList { get; set; }

        ObservableCollection<Worker> _allList;
        public ObservableCollection<Worker> allStatisticsList
        {
            get
            {
                return _allList;
            }
            set
            {
                if (_allList == null)
                {
                    _allList = new ObservableCollection<Worker>();
                }
                _allList = value;
                OnPropertyChanged(nameof(allStatisticsList));
            }
        }

        /// <summary>
        /// SearchList uses this flag to choose between filtering the grouped statistics list and
        /// filtering the worker list. TabTitle must be COMPANY, ZONE, TRADE or ALL to match the
        /// switches below.
        /// </summary>
        public bool IsProgressListVisible { get; set; }
        public string TabTitle { get; set; }

        string _lastRefreshTime;
        public string LastRefreshedTime
        {
            get => _lastRefreshTime;
            set
            {
                _lastRefreshTime = value;
                OnPropertyChanged(nameof(LastRefreshedTime));
            }
        }

        bool _hasNoSearchData;
        public bool hasNoSearchData
        {
            get => _hasNoSearchData;

            set
            {
                _hasNoSearchData = value;
                OnPropertyChanged(nameof(hasNoSearchData));
            }
        }

        private bool _isMainLayoutVisible = true;
        public bool isMainLayoutVisible
        {
            get { return _isMainLayoutVisible; }
            set
            {
                _isMainLayoutVisible = value;
                OnPropertyChanged(nameof(isMainLayoutVisible));
            }
        }

        bool isUpdateLabelVisible = false;
        public bool IsUpdateLabelVisible
        {
            get
            {
                return isUpdateLabelVisible;
            }
            set
            {
                isUpdateLabelVisible = value;
                OnPropertyChanged(nameof(IsUpdateLabelVisible));
            }
        }

        /// <summary>
        /// Workers with an onsite attendance record. This stays null until the first
        /// populateWorkerLists finishes, and both the populate and search methods read it.
        /// </summary>
        public List<Worker> onsiteWorkers;

        bool initialized;

        /// <summary>
        /// Completes once the queued load of the lists has finished.
        /// </summary>
        public Task Loading { get; }

        static GraphicalDashboardViewModel graphicalDashboardViewModel;

        public GraphicalDashboardViewModel()
        {
            // The dialog is hidden only at the end of the queued load, so it stays up until all
            // the lists are filled.
            DependencyService.Get<IProgressDialog>().Show();
            StatisticsListSource = new ObservableCollection<StatisticsData>();
            companyStatisticsList = new ObservableCollection<StatisticsData>();
            zoneStatisticsList = new ObservableCollection<StatisticsData>();
            tradeStatisticsList = new ObservableCollection<StatisticsData>();
            allStatisticsList = new ObservableCollection<Worker>();
            Loading = Device.InvokeOnMainThreadAsync(async () =>
            {
                await populateWorkerLists();
                await populateDataSources();
                // The populate methods build new per-tab lists, so the company tab is pointed at
                // its filled list here, which also sorts it.
                StatisticsListSource = companyStatisticsList;
                DependencyService.Get<IProgressDialog>().Hide();
            });

            // Gives the binding the company collection straight away. The queued load later swaps
            // in the filled one.
            StatisticsListSource = companyStatisticsList;
            initialized = true;
        }

        public void SetLastUpdatedTime()
        {
            LastRefreshedTime = "Latest update received at " + DependencyService.Get<IUserDefaults>().GetDiffInfoHashValueLastUpdatedTime();
        }

        /// <summary>
        /// Reloads the workers and every tab's list, then rebinds the current tab through
        /// changeListSource, because the populate methods replaced the collections the view was
        /// bound to.
        /// </summary>
        public async Task Refresh()
        {
            await populateWorkerLists();
            await populateDataSources();
            if (StatisticsListSource.Count > 0)
            {
                Sort(StatisticsListSource);
            }
            changeListSource(TabTitle);
        }

        public static GraphicalDashboardViewModel getGraphicalDashboardViewModel()
        {
            if (graphicalDashboardViewModel == null)
            {
                graphicalDashboardViewModel = new GraphicalDashboardViewModel();
            }
            return graphicalDashboardViewModel;
        }

        public static void reset()
        {
            graphicalDashboardViewModel = null;
        }

        /// <summary>
        /// Keeps only workers whose id appears in the onsite attendance and copies lastZone and
        /// lastseenTime from their attendance record. With no attendance, onsiteWorkers becomes an
        /// empty list.
        /// </summary>
        async Task populateWorkerLists()
        {

            var attendanceDAO = new AttendanceDAO();
            var attendanceDetails = await attendanceDAO.getOnsiteAttendanceList();

            var workerDAO = new WorkerDAO();
            var allWorkers = await workerDAO.getWorkers();
            if (attendanceDetails != null && attendanceDetails.Count > 0)
            {
                var workerIDs = attendanceDetails.Select(x => x.workerID).ToList();
                await workerDAO.getWorkersListById(workerIDs);
                onsiteWorkers = allWorkers.Where(x => workerIDs.Contains(x.id)).ToList();
                // The join pairs workers with attendance records by id. A worker with several
                // records ends with the values of the last matching record.
                foreach (var pair in onsiteWorkers.Join(attendanceDetails, onsiteWorker => onsiteWorker.id, attendanceDetail => attendanceDetail.workerID, (onsiteWorker, attendanceDetail) => new { onsiteWorker, attendanceDetail }))
                {
                    pair.onsiteWorker.lastZone = pair.attendanceDetail.lastZone;
                    pair.onsiteWorker.lastseenTime = pair.attendanceDetail.lastseenTime;
                }
            }
            else
            {
                onsiteWorkers = new List<Worker>();
            }
        }

        /// <summary>
        /// The company, zone and trade lists are built before the ALL list, and all of them need
        /// onsiteWorkers filled first.
        /// </summary>
        public async Task populateDataSources() {
            await populateCompanyList();
            await populateZoneList();
            await populateTradeList();
            populateAllList();
        }

        double getMaxCount(double max, double currentCount) {
            if(max > currentCount) {return max;}
            return currentCount;
        }

        /// <summary>
        /// Counts onsite workers per company by matching worker.company to company.id and skips
        /// companies with none. As a side effect, it stamps company_name on each matched worker.
        /// </summary>
        async Task populateCompanyList()
        {
            double maxCount = -1;
            companyStatisticsList.Clear();
            var companyDAO = new CompanyDAO();
            var companies = await companyDAO.getAllCompany();
            foreach (var company in companies)
            {
                var onsiteStat = onsiteWorkers.Where(x => x.company != null && x.company.Equals(company.id)).Select(x => {x.company_name = company.name; return x;} ).ToList();
                var count = onsiteStat.Count;
                if (count != 0)
                {
                    var progressBarValue = Convert.ToDouble(count);
                    maxCount = getMaxCount(maxCount, progressBarValue);
                    companyStatisticsList.Add(new StatisticsData(company.name, count.ToString(), progressBarValue));
                }

            }
            // Scales each Progress to count divided by maxCount, so the busiest company gets 1.0;
            // for example, counts 4 and 2 give 1.0 and 0.5. The Select runs while the new
            // collection is built, and with no companies it has nothing to divide.
            companyStatisticsList = new ObservableCollection<StatisticsData>(companyStatisticsList.Select(c => {c.Progress = c.Progress / maxCount; return c;}));
        }

        async Task populateZoneList()
        {
            double maxCount = -1;
            zoneStatisticsList.Clear();
            var zoneList = await new ZoneDetailsDAO().getZoneDetails();
            foreach (var zone in zoneList)
            {
                // Workers are matched on the lastZone id copied from attendance, and each match
                // also gets lastZoneName set.
                var onsiteStat = onsiteWorkers.Where(x => x.lastZone == zone.id).Select(x => {x.lastZoneName = zone.name; return x;} ).ToList();
                var count = onsiteStat.Count;
                if (count != 0)
                {
                    var progressBarValue = Convert.ToDouble(count);
                    maxCount = getMaxCount(maxCount, progressBarValue);
                    zoneStatisticsList.Add(new StatisticsData(zone.name, count.ToString(), progressBarValue));
                }
            }
            zoneStatisticsList = new ObservableCollection<StatisticsData>(zoneStatisticsList.Select(c => {c.Progress = c.Progress / maxCount; return c;}));
        }

        async Task populateTradeList()
        {
            double maxCount = -1;
            tradeStatisticsList.Clear();
            var tradeList = await new TradeDAO().getTradeDetails();
            foreach (var trade in tradeList)
            {
                // Trades are matched by name rather than by id, and the workers are left
                // unchanged.
                var onsiteStat = onsiteWorkers.Where(x => x.trade == trade.name).ToList();
                var count = onsiteStat.Count;
                if (count != 0)
                {
                    var progressBarValue = Convert.ToDouble(count);
                    maxCount = getMaxCount(maxCount, progressBarValue);
                    tradeStatisticsList.Add(new StatisticsData(trade.name, count.ToString(), progressBarValue));
                }
            }
            tradeStatisticsList = new ObservableCollection<StatisticsData>(tradeStatisticsList.Select(c => {c.Progress = c.Progress / maxCount; return c;}));
        }

        void populateAllList()
        {
            allStatisticsList.Clear();
            // Sorts the shared onsiteWorkers list itself, so later name searches and the ALL tab
            // also see it in first-name order.
            onsiteWorkers.Sort((x, y) => x.first_name.CompareTo(y.first_name));
            allStatisticsList = new ObservableCollection<Worker>(onsiteWorkers);
        }

        /// <summary>
        /// Tabs COMPANY, ZONE and TRADE go through the StatisticsListSource setter and so are
        /// sorted. ALL rebuilds the worker list, and null or any other title changes nothing.
        /// </summary>
        public void changeListSource(string selectedTabTitle)
        {
            if (selectedTabTitle != null)
            {
                switch (selectedTabTitle)
                {
                    case "COMPANY":
                        StatisticsListSource = companyStatisticsList;
                        break;
                    case "ZONE":
                        StatisticsListSource = zoneStatisticsList;
                        break;
                    case "TRADE":
                        StatisticsListSource = tradeStatisticsList;
                        break;
                    case "ALL":
                        allStatisticsList = new ObservableCollection<Worker>(onsiteWorkers);
                        break;
                }
            }
        }

        /// <summary>
        /// Filters what is on screen by case-insensitive substring: the current grouped tab's
        /// titles, or worker full names when the worker list is shown. No matches hides the main
        /// layout and shows the no-data view, and empty text restores the tab's full list.
        /// </summary>
        public void SearchList(object sender, TextChangedEventArgs e)
        {
            hasNoSearchData = false;
            setLayoutVisibility(true);
            var searchText = e.NewTextValue;
            if (!String.IsNullOrEmpty(searchText))
            {
                if (IsProgressListVisible)
                {
                    IEnumerable<StatisticsData> statisticsWorkersList = null;
                    ObservableCollection<StatisticsData> selectedList = null;
                    switch (TabTitle)
                    {
                        case "COMPANY":
                            selectedList = companyStatisticsList;
                            break;
                        case "ZONE":
                            selectedList = zoneStatisticsList;
                            break;
                        case "TRADE":
                            selectedList = tradeStatisticsList;
                            break;
                    }
                    if(selectedList != null)
                    {
                        // Matches are copied into new StatisticsData objects that carry the
                        // already scaled Progress unchanged.
                        statisticsWorkersList = selectedList.Where(statisticsdata => statisticsdata.Title.ToLower().Contains(searchText.ToLower()))
                                            .Select(statisticsdata => new StatisticsData(statisticsdata.Title, statisticsdata.Count, statisticsdata.Progress));
                    }
                    // With ALL or an unknown tab, no list is chosen and StatisticsListSource keeps
                    // its current contents.
                    if (statisticsWorkersList != null)
                    {
                        StatisticsListSource = new ObservableCollection<StatisticsData>(statisticsWorkersList);
                    }
                    if (StatisticsListSource.Count == 0)
                    {
                        setLayoutVisibility(false);
                        return;
                    }
                }
                else
                {
                    IEnumerable<Worker> workerList = onsiteWorkers.Where(worker => worker.full_name.ToLower().Contains(searchText.ToLower()));
                    allStatisticsList = new ObservableCollection<Worker>(workerList);
                    if (allStatisticsList.Count == 0)
                    {
                        setLayoutVisibility(false);
                        return;
                    }
                }
            }else {
                changeListSource(TabTitle);
            }
        }

        /// <summary>
        /// Keeps the two flags opposite: true shows the main layout and false shows the no-data
        /// view.
        /// </summary>
        private void setLayoutVisibility(Boolean searchResultBool)
        {
            hasNoSearchData = !searchResultBool;
            isMainLayoutVisible = searchResultBool;
        }

        /// <summary>
        /// Orders the items by numeric Count, highest first, then moves each one into place within
        /// the same collection, so bindings get move notifications. Example: counts 2, 5, 3 become
        /// 5, 2, 3 after the first move and 5, 3, 2 after the second.
        /// </summary>
        void Sort(ObservableCollection<StatisticsData> collection)
        {
            List<StatisticsData> list = collection.OrderByDescending(x => Int32.Parse(x.Count)).ToList();
            for (int i = 0; i < list.Count(); i++)
                collection.Move(collection.IndexOf(list[i]), i);
        }
    }
}
