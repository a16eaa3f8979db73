/*
 * Backs a screen with device, company and status tabs. It loads devices and companies from
 * data-access objects into full lists, exposes copies of them as observable collections, and
 * raises property-change notifications for bound views. The constructor does its loading inside a
 * main-thread call that it does not await, so userDefaultHandler, AllDevices and AllCompanies stay
 * unset until that work finishes. Searches filter the stored full lists for whichever tab the
 * static currentTab names, and the refresh methods reload those lists before rebuilding the
 * visible collections. Tab flags, visibility flags and refresh labels are set along the way so the
 * view can switch between the lists, empty results and the status layout.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace pridetro
{
    public class SystemViewModel : ViewModel
    {
        /// <summary>
        /// Stays null until SetSyncCommand is called, since the class never creates a command
        /// itself.
        /// </summary>
        ICommand syncCommand;
        public ICommand SyncCommand => syncCommand;
        IUserDefaults userDefaultHandler;
        bool _isDeviceTabSelected = true;
        /// <summary>
        /// These backing fields are public and are also written directly by searching and
        /// refreshing, which then assign them through the properties to raise notifications.
        /// </summary>
        public ObservableCollection<DeviceCellModel> _deviceDataSource;
        public ObservableCollection<CompanyDetails> _companyDataSource;
        /// <summary>
        /// The status texts start as the not-available placeholder until SetStatusDetails fills
        /// them.
        /// </summary>
        string _infoHash = UIConstants.NotAvailable;
        string _lastUpdatedTime = UIConstants.NotAvailable;
        string whitelistLastUpdatedTime = UIConstants.NotAvailable;
        bool _isCompanyTabSelected = true;
        /// <summary>
        /// Static, so the selected tab is shared by every instance; search and refresh read it to
        /// choose which list they act on.
        /// </summary>
        public static string currentTab { get; set; }
        bool _isSearchBarVisible = true;
        bool _systemLayoutVisiblity = true;
        /// <summary>
        /// Unfiltered lists kept as the source for every search; filtered results are stored only
        /// in the observable collections and never replace these.
        /// </summary>
        List<DeviceCellModel> AllDevices;
        List<CompanyDetails> AllCompanies;
        string _whitelistHash;
        bool _isStatusTabSelected;
        bool _hasNoSearchData;
        bool _hasNoDeviceData;
        bool _isPullToRefreshing;
        string _lastRefreshTime;
        bool _isRefreshing;
        bool _statusLayoutVisiblity;
        string refreshLabelText;


        public ObservableCollection<DeviceCellModel> DeviceDataSource
        {
            get
            {
                return _deviceDataSource;
            }
            // Notifies on every assignment, even of the same collection, which search and refresh
            // rely on after writing the backing field first.
            set
            {
                if (_deviceDataSource == null)
                {
                    _deviceDataSource = new ObservableCollection<DeviceCellModel>();
                }
                _deviceDataSource = value;
                OnPropertyChanged(nameof(DeviceDataSource));
            }
        }

        public ObservableCollection<CompanyDetails> CompanyDataSource
        {
            get
            {
                return _companyDataSource;
            }
            set
            {
                if (_companyDataSource == null)
                {
                    _companyDataSource = new ObservableCollection<CompanyDetails>();
                }
                _companyDataSource = value;
                OnPropertyChanged(nameof(CompanyDataSource));
            }
        }


        public bool IsDeviceTabSelected
        {
            get
            {
                return _isDeviceTabSelected;
            }
            set
            {
                _isDeviceTabSelected = value;
                OnPropertyChanged(nameof(IsDeviceTabSelected));
            }
        }
        public string InfoHash
        {
            get
            {
                return _infoHash;
            }
            set
            {
                _infoHash = value;
                OnPropertyChanged(nameof(InfoHash));
            }
        }

        public string HashValueLastUpdated
        {
            get
            {
                return _lastUpdatedTime;
            }
            set
            {
                _lastUpdatedTime = value;
                OnPropertyChanged(nameof(HashValueLastUpdated));
            }
        }

        public string WhitelistLastUpdatedTime
        {
            get
            {
                return whitelistLastUpdatedTime;
            }
            set
            {
                whitelistLastUpdatedTime = value;
                OnPropertyChanged(nameof(WhitelistLastUpdatedTime));
            }
        }
        public string WhitelistHash
        {
            get
            {
                return _whitelistHash;
            }
            set
            {
                _whitelistHash = value;
                OnPropertyChanged(nameof(WhitelistHash));
            }
        }


        public bool IsCompanyTabSelected
        {
            get
            {
                return _isCompanyTabSelected;
            }
            set
            {
                _isCompanyTabSelected = value;
                OnPropertyChanged(nameof(IsCompanyTabSelected));
            }
        }

        public bool IsStatusTabSelected
        {
            get
            {
                return _isStatusTabSelected;
            }
            // Selecting the status tab also shows the status layout, and through
            // StatusLayoutVisiblity's setter that hides the system layout.
            set
            {
                _isStatusTabSelected = value;
                OnPropertyChanged(nameof(IsStatusTabSelected));
                StatusLayoutVisiblity = value;
                OnPropertyChanged(nameof(StatusLayoutVisiblity));
            }
        }
        public bool hasNoSearchData
        {
            get
            {
                return _hasNoSearchData;
            }
            set
            {
                _hasNoSearchData = value;
                OnPropertyChanged(nameof(hasNoSearchData));
            }
        }
        public bool hasNoDeviceData
        {
            get
            {
                return _hasNoDeviceData;
            }
            set
            {
                _hasNoDeviceData = value;
                OnPropertyChanged(nameof(hasNoDeviceData));
            }
        }

        public bool IsPullToRefreshLabelsVisible
        {
            get
            {
                return _isPullToRefreshing;
            }
            set
            {
                // Notifies only on a real change, which is why RefreshList first sets this to
                // false before assigning its final value.
                if (_isPullToRefreshing != value)
                {
                    _isPullToRefreshing = value;
                    OnPropertyChanged(nameof(IsPullToRefreshLabelsVisible));
                }
            }
        }

        public string LastRefreshedTime
        {
            get
            {
                return _lastRefreshTime;
            }
            set
            {
                _lastRefreshTime = value;
                OnPropertyChanged(nameof(LastRefreshedTime));
            }
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set
            {
                // Skipping equal values avoids a repeated notification when the refresh state is
                // set to what it already is.
                if (_isRefreshing == value)
                    return;
                _isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        public bool IsSearchBarVisible
        {
            get
            {
                return _isSearchBarVisible;
            }
            set
            {
                if (_isSearchBarVisible != value)
                {
                    _isSearchBarVisible = value;
                    OnPropertyChanged(nameof(IsSearchBarVisible));
                }
            }
        }

        public bool SystemLayoutVisiblity
        {
            get
            {
                return _systemLayoutVisiblity;
            }
            set
            {
                if (_systemLayoutVisiblity != value)
                {
                    _systemLayoutVisiblity = value;
                    OnPropertyChanged(nameof(SystemLayoutVisiblity));
                }
            }
        }

        public bool StatusLayoutVisiblity
        {
            get
            {
                return _statusLayoutVisiblity;
            }
            set
            {

                // Runs only on a change; setting status visibility to true sets system visibility
                // to false and the reverse, so the two layouts are kept opposite.
                if (_statusLayoutVisiblity != value)
                {
                    _statusLayoutVisiblity = value;
                    OnPropertyChanged(nameof(StatusLayoutVisiblity));
                    SystemLayoutVisiblity = !value;
                    OnPropertyChanged(nameof(SystemLayoutVisiblity));
                }
            }
        }

        public string RefreshLabelText
        {
            get
            {
                return refreshLabelText;
            }
            set
            {
                refreshLabelText = value;
                OnPropertyChanged(nameof(RefreshLabelText));
            }
        }

        /// <summary>
        /// The steps inside run in order: userDefaultHandler is fetched first because
        /// SetStatusDetails reads it, and the constructor returns before any of this completes.
        /// </summary>
        public SystemViewModel(IDependencyService dependencyService)
        {
            _ = MainThread.InvokeOnMainThreadAsync(async () =>
            {
                userDefaultHandler = dependencyService.Get<IUserDefaults>();
                // Guards start on the device tab, and every other role starts on the company tab.
                currentTab = App.Role == Role.Guard ? UIConstants.deviceTab : UIConstants.companyTab;
                await SetDeviceCellList();
                SetStatusDetails();
                List<CompanyDetails> allShips = await new CompanyDAO().getAllCompany();
                // Companies are sorted by name, so names C, A, B end up as A, B, C.
                AllCompanies = allShips.OrderBy(o => o.name).ToList();
                CompanyDataSource = new ObservableCollection<CompanyDetails>(AllCompanies);
                LastRefreshedTime = $"Last updated:" + userDefaultHandler.getDeviceListLastRefreshedTime().ToString(StringConstants.dateTimeFormat); 
            });
        }
        public void SetRefreshLabelsForSelectedTab()
        {
            // The company tab gets a tap-to-update text with the info-hash update time; any other
            // tab gets the pull-to-refresh text with the device-list refresh time in the shared
            // date format.
            RefreshLabelText = IsCompanyTabSelected ? "Tap to Update" : Constants.pullToRefresh;
            LastRefreshedTime = IsCompanyTabSelected ? "Latest update received at " + DependencyService.Get<IUserDefaults>().GetDiffInfoHashValueLastUpdatedTime().ToString() : $"Last updated:" + DependencyService.Get<IUserDefaults>().getDeviceListLastRefreshedTime().ToString(StringConstants.dateTimeFormat);
        }
        public void SetStatusDetails()
        {
            // A stored info hash of -1 counts as absent and leaves InfoHash at its previous value,
            // which is initially the placeholder.
            if (!userDefaultHandler.GetInfoHash().ToString().Equals("-1"))
            {
                InfoHash = userDefaultHandler.GetInfoHash().ToString();
            }
            WhitelistHash = userDefaultHandler.GetWhiteListHash();
            // DateTime.MinValue marks a timestamp that was never set, and such a timestamp is
            // shown as not available instead of a formatted date.
            HashValueLastUpdated = userDefaultHandler.GetDiffInfoHashValueLastUpdatedTime() != DateTime.MinValue ? userDefaultHandler.GetDiffInfoHashValueLastUpdatedTime().ToString(StringConstants.StatusDateTimeConstant) : Constants.NotAvailable;
            WhitelistLastUpdatedTime = userDefaultHandler.GetWhiteListHashValueLastUpdatedTime() != DateTime.MinValue ? userDefaultHandler.GetWhiteListHashValueLastUpdatedTime().ToString(StringConstants.StatusDateTimeConstant) : Constants.NotAvailable;
        }

        async Task SetDeviceCellList()
        {

            // Drops devices of the BYOD handheld type and orders the rest by status descending, so
            // higher status values come first.
            var allDevices = (await new DeviceDAO().getAllDevice()).Where(x => x.type.Equals(StringConstants.DeviceTypeHandheldByod) == false).
                             OrderByDescending(device =>device.status).
                             ToList();
            if (hasNoDeviceData = allDevices is null)
                return;
            // Each device becomes a cell model with label, model, last-seen time and status, and
            // the full list is kept in AllDevices for later searches.
            AllDevices = allDevices.Select(x => new DeviceCellModel(x.deviceLabel,
                                                         x.model,
                                                         x.lastSeen,
                                                         x.status)).ToList();
            _deviceDataSource = new ObservableCollection<DeviceCellModel>(AllDevices);
            DeviceDataSource = _deviceDataSource;
        }

        /// <summary>
        /// Filters the current tab's list by case-insensitive substring match on the company name
        /// or device label; a null or empty text restores the full list instead.
        /// </summary>
        public void SearchDataSourceForSearchText(string searchText)
        {
            if (!string.IsNullOrEmpty(searchText))
            {
                // A full list that is still null yields an empty result instead of an exception;
                // searching "ab" over names "Abc" and "xyz" keeps only "Abc".
                if (currentTab.Equals(UIConstants.companyTab))
                    this._companyDataSource = new ObservableCollection<CompanyDetails>(AllCompanies?.Where(x => x.name.ToLower().Contains(searchText.ToLower())) ?? Enumerable.Empty<CompanyDetails>());
                else
                    this._deviceDataSource = new ObservableCollection<DeviceCellModel>(AllDevices?.Where(x => x.DeviceLabel.ToLower().Contains(searchText.ToLower())) ?? Enumerable.Empty<DeviceCellModel>());
                
            }
            else
            {
                // The full list is restored only once it is loaded; until then the company backing
                // field keeps its previous content.
                if (currentTab.Equals(UIConstants.companyTab) && AllCompanies != null)
                    _companyDataSource = new ObservableCollection<CompanyDetails>(AllCompanies);
                else if (AllDevices!=null)
                    _deviceDataSource = new ObservableCollection<DeviceCellModel>(AllDevices);
            }
            // Assigning through the property raises the notification; an empty result sets
            // hasNoSearchData and clears the company tab's selected flag.
            if (currentTab.Equals(UIConstants.companyTab))
            {
                CompanyDataSource = _companyDataSource;
                hasNoSearchData = CompanyDataSource == null || CompanyDataSource.Count == 0;
                IsCompanyTabSelected = !hasNoSearchData ;
            }
            else
            {
                DeviceDataSource = _deviceDataSource;
                hasNoSearchData = DeviceDataSource == null || DeviceDataSource.Count == 0;
                // On the device tab the pull-to-refresh labels are hidden when nothing matches,
                // and the device flag also needs hasNoDeviceData to be false.
                IsPullToRefreshLabelsVisible = !hasNoSearchData;
                IsDeviceTabSelected = !hasNoSearchData &&!hasNoDeviceData;
            }


        }

        /// <summary>
        /// Stores the command supplied by the caller, which SyncCommand then returns.
        /// </summary>
        public void SetSyncCommand(ICommand command)
        {
            syncCommand = command;
        }

        /// <summary>
        /// As async void, this cannot be awaited by callers. IsRefreshing stays true for the whole
        /// of Refresh; afterwards the labels show only on the device tab, and the label is stamped
        /// with the current local time.
        /// </summary>
        public async void RefreshList()
        {
            IsPullToRefreshLabelsVisible = false; // in order to make this reactive to changes in above property     
            IsRefreshing = true;
            await Refresh();
            IsRefreshing = false;
            IsPullToRefreshLabelsVisible = currentTab.Equals(UIConstants.deviceTab);
            LastRefreshedTime = $"Last updated:" + DateTime.Now.ToString(StringConstants.dateTimeFormat);
        }
        /// <summary>
        /// Awaits the controller's device-list fetch before rebuilding the cells from the
        /// data-access object, so the two steps run in sequence.
        /// </summary>
        private async Task Refresh()
        {
            await CrewScanController.getInstance().getDeviceList();
            await SetDeviceCellList();
        }

        /// <summary>
        /// Also async void. It replaces the full company list without the name sorting the
        /// constructor applies, and it does not reapply any current search text.
        /// </summary>
        public async void RefreshCompanyList()
        {
            AllCompanies = await new CompanyViewModel().GetAllCompany();
            _companyDataSource = new ObservableCollection<CompanyDetails>(AllCompanies);
            CompanyDataSource = _companyDataSource;
        }
    }
}
