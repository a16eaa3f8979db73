using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// The workforce list shared by WorkForcePage and WorkerSelectionPage: workers and assets of
    /// the job site from the local tables, each grouped by company, with one tab shown at a time
    /// and a search by the chosen category. One instance is shared until reset.
    /// </summary>
    public class WorkForceViewModel : BaseWorkerListViewModel
    {
        static WorkForceViewModel workForceViewModel;

        /// <summary>
        /// Text of the tab shown (UIConstants.workersTab or assetsTab). Worker list cells read it
        /// when they are built to pick the name they show.
        /// </summary>
        public static string currentTab;

        private List<Worker> assetList = new List<Worker>();
        private ObservableCollection<WorkForceGroup> _assetListSource = new ObservableCollection<WorkForceGroup>();
        private string searchCategory;
        private string searchText;

        private bool _isPullToRefreshLabelsVisible;
        private bool _isSearchBarVisible;
        private bool _isRefreshing;
        private bool isRefreshInProgress;
        private string _lastRefreshedTime;
        private string _searchPlaceHolder = UIConstants.searchBarPlaceHolderWorker;

        public bool IsPullToRefreshLabelsVisible
        {
            get { return _isPullToRefreshLabelsVisible; }
            set
            {
                _isPullToRefreshLabelsVisible = value;
                OnPropertyChanged(nameof(IsPullToRefreshLabelsVisible));
            }
        }

        public bool IsSearchBarVisible
        {
            get { return _isSearchBarVisible; }
            set
            {
                _isSearchBarVisible = value;
                OnPropertyChanged(nameof(IsSearchBarVisible));
            }
        }

        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set
            {
                _isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        /// <summary>
        /// When the latest diff update arrived, shown with the tap-to-update label.
        /// </summary>
        public string LastRefreshedTime
        {
            get { return _lastRefreshedTime; }
            set
            {
                _lastRefreshedTime = value;
                OnPropertyChanged(nameof(LastRefreshedTime));
            }
        }

        /// <summary>
        /// Hint of the search bar for the chosen search category.
        /// </summary>
        public string SearchPlaceHolder
        {
            get { return _searchPlaceHolder; }
            set
            {
                _searchPlaceHolder = value;
                OnPropertyChanged(nameof(SearchPlaceHolder));
            }
        }

        /// <summary>
        /// Pull to refresh: fetches workers, assets, companies, custom fields and zones from the
        /// server, then reloads both lists.
        /// </summary>
        public ICommand RefreshCommand { get; private set; }

        /// <summary>
        /// The lists are loaded on the main thread after the constructor returns, so both tabs are
        /// empty until then.
        /// </summary>
        private WorkForceViewModel()
        {
            _workforceListSource = new ObservableCollection<WorkForceGroup>();
            _searchListSource = new ObservableCollection<WorkForceGroup>();
            WorkforceListSource = _workforceListSource;
            currentTab = UIConstants.workersTab;
            searchCategory = Constants.name;
            RefreshCommand = new Command(async () => await RefreshFromServer());
            Device.BeginInvokeOnMainThread(async () =>
            {
                await setDataSource(null);
            });
        }

        public static WorkForceViewModel getWorkForceViewModel()
        {
            if (workForceViewModel == null)
            {
                workForceViewModel = new WorkForceViewModel();
            }
            return workForceViewModel;
        }

        /// <summary>
        /// Drops the shared instance, so the next page builds a fresh one from the database.
        /// </summary>
        public static void reset()
        {
            workForceViewModel = null;
        }

        /// <summary>
        /// With null, reloads workers and assets from the database; a given list replaces the
        /// workers only. The tab shown keeps its search applied. Returns whether that tab has
        /// entries.
        /// </summary>
        public override async Task<bool> setWorkForceList(List<Worker> workerList)
        {
            if (workerList == null)
            {
                workerList = await new WorkerDAO().getWorkers();
                assetList = await new AssetDAO().getAssets() ?? new List<Worker>();
                groupAssets();
            }
            workforceList = workerList ?? new List<Worker>();
            groupListByCompany(workforceList, true);
            showCurrentTab();
            return getCurrentTabList().Count > 0;
        }

        /// <summary>
        /// Switches between the Workers and Assets tabs; the search is applied to the new list.
        /// </summary>
        public void changeListSource(string selectedTabTitle)
        {
            if (string.IsNullOrEmpty(selectedTabTitle))
            {
                return;
            }
            // Set first, because the cells built for the new source read it.
            currentTab = selectedTabTitle;
            showCurrentTab();
        }

        /// <summary>
        /// The category (name, trade, company or tag id) that the search text is matched against.
        /// </summary>
        public void setSearchCategory(string category)
        {
            searchCategory = string.IsNullOrEmpty(category) ? Constants.name : category;
            if (searchCategory == Constants.trade)
            {
                SearchPlaceHolder = UIConstants.searchBarPlaceHolderTrade;
            }
            else if (searchCategory == Constants.name)
            {
                SearchPlaceHolder = UIConstants.searchBarPlaceHolderWorker;
            }
            else if (isTagCategory())
            {
                SearchPlaceHolder = UIConstants.searchBarPlaceHolderTagID;
            }
            else
            {
                SearchPlaceHolder = UIConstants.searchBarPlaceHolderCompany;
            }
        }

        public override void OnSearchTextChanged(object sender, TextChangedEventArgs e)
        {
            searchText = e?.NewTextValue;
            showCurrentTab();
        }

        public void SetLastUpdatedTime()
        {
            LastRefreshedTime = "Latest update received at " + DependencyService.Get<IUserDefaults>().GetDiffInfoHashValueLastUpdatedTime().ToString();
        }

        /// <summary>
        /// The list view sets IsRefreshing itself before it runs the command, so a separate flag
        /// keeps a second pull from starting another fetch.
        /// </summary>
        private async Task RefreshFromServer()
        {
            if (isRefreshInProgress)
            {
                return;
            }
            isRefreshInProgress = true;
            IsRefreshing = true;
            bool isSuccessful = false;
            try
            {
                isSuccessful = await CrewScanController.getInstance().refreshWorkers();
            }
            catch (Exception exception)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + exception.ToString());
            }
            if (isSuccessful)
            {
                await setWorkForceList(null);
            }
            IsRefreshing = false;
            isRefreshInProgress = false;
        }

        private bool isAssetTab()
        {
            return UIConstants.assetsTab.Equals(currentTab);
        }

        private bool isTagCategory()
        {
            return searchCategory != null && searchCategory.Replace(" ", "").Equals("TagID", StringComparison.OrdinalIgnoreCase);
        }

        private List<Worker> getCurrentTabList()
        {
            return (isAssetTab() ? assetList : workforceList) ?? new List<Worker>();
        }

        private void groupAssets()
        {
            ObservableCollection<WorkForceGroup> mainList = _workforceListSource;
            _workforceListSource = _assetListSource;
            groupListByCompany(assetList, true);
            _workforceListSource = mainList;
        }

        /// <summary>
        /// Shows the whole list of the current tab, or the search result when there is search
        /// text; no match shows the no-result state.
        /// </summary>
        private void showCurrentTab()
        {
            setLayoutVisibility(true);
            ObservableCollection<WorkForceGroup> tabSource = isAssetTab() ? _assetListSource : _workforceListSource;
            if (string.IsNullOrEmpty(searchText))
            {
                WorkforceListSource = tabSource;
                return;
            }
            List<Worker> searchedList = getCurrentTabList().Where(x => matchesSearch(x, searchText.ToLower())).ToList();
            if (searchedList.Count > 0)
            {
                setSearchCollection(searchedList);
            }
            else
            {
                groupListByCompany(null, false);
                WorkforceListSource = _searchListSource;
                setLayoutVisibility(false);
            }
        }

        private bool matchesSearch(Worker worker, string text)
        {
            string value;
            if (searchCategory == Constants.trade)
            {
                value = worker.trade;
            }
            else if (searchCategory == Constants.name)
            {
                value = getDisplayName(worker);
            }
            else if (isTagCategory())
            {
                value = worker.tags;
            }
            else
            {
                value = worker.company_name;
            }
            return value != null && value.ToLower().Contains(text);
        }
    }
}
