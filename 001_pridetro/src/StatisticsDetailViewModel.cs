/*
 * Shows the on-site workers behind one statistics entry, grouped by company, with a search by
 * name. The constructor queues main-thread work that creates the collections and calls the
 * inherited setDataSource. setListForTab filters onsiteWorkers by trade, zone or company and
 * stores the result in currentTabWorkers, which is what a search later filters. It groups the
 * result with the inherited groupListByCompany, then publishes _workforceListSource.
 * CheckOnsiteWorkersInDB refreshes worker names from the database.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using pridetro.Models.ZoneDetails;
using System.Collections.ObjectModel;
using System;
using Xamarin.Forms;
namespace pridetro
{
    public class StatisticsDetailViewModel : BaseWorkerListViewModel
    {
        private static StatisticsDetailViewModel viewModel { get; set; }
        /// <summary>
        /// A copy made by setWorkForceList; it is null until a non-null list has been passed in.
        /// </summary>
        public List<Worker> onsiteWorkers;
        /// <summary>
        /// The workers of the currently chosen tab entry; this is the source the search filters.
        /// </summary>
        public List<Worker> currentTabWorkers;
        string lastRefreshedTime;
        public string LastRefreshedTime
        {
            get => lastRefreshedTime;
            set
            {
                lastRefreshedTime = value;
                OnPropertyChanged(nameof(LastRefreshedTime));
            }
        }
        /// <summary>
        /// The collections are created inside the queued work, so they stay null until that work
        /// runs on the main thread.
        /// </summary>
        public StatisticsDetailViewModel(List<Worker> onSiteWorker)
        {
            Device.BeginInvokeOnMainThread(async () => {
                WorkforceListSource = new ObservableCollection<WorkForceGroup>();
                _workforceListSource = new ObservableCollection<WorkForceGroup>();
                _searchListSource = new ObservableCollection<WorkForceGroup>();
                currentTabWorkers = new List<Worker>();
                await setDataSource(onSiteWorker);
            });
        }

        /// <summary>
        /// Each on-site worker's name is replaced by the full_name of the first database worker
        /// with the same id, or by null if there is none.
        /// </summary>
        public async void CheckOnsiteWorkersInDB()
        {
            List<Worker> workerDetails = await new WorkerDAO().getWorkers();
            foreach (Worker onsiteworker in onsiteWorkers)
            {
                onsiteworker.full_name = workerDetails.Where(x => x.id.Equals(onsiteworker.id))
                    .Select(x => x.full_name)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// A null argument keeps the previous list. The return value tells whether that list is
        /// non-empty.
        /// </summary>
        public override async Task<bool> setWorkForceList(List<Worker> workerList)
        {         
            if(workerList != null)
            {
                onsiteWorkers = new List<Worker>(workerList);                
            }
            if (onsiteWorkers.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tab names must match one of the three labels exactly, case-sensitively. Any other value,
        /// or null, filters nothing and only republishes the current grouping.
        /// </summary>
        public void setListForTab(string title , string tabName)
        {
            if(tabName != null)
            {
                switch (tabName)
                {
                    case "TRADE" :
                        setWorkersForTrade(title);
                        break;
                    case "ZONE" :
                        setWorkersForZone(title);
                        break;
                    case "COMPANY" :
                        setWorkersForCompany(title);
                        break;
                }
            }
            WorkforceListSource = _workforceListSource;
        }

        private void setWorkersForTrade(string trade)
        {
            // Exact, case-sensitive trade match.
            List<Worker> filteredTradeWorkers = onsiteWorkers.Where(x => x.trade == trade).ToList();
            currentTabWorkers = filteredTradeWorkers;
            groupListByCompany(filteredTradeWorkers,true);
        }

        private async void setWorkersForZone(string zone)
        {
            List<ZoneDetailObject> allZone = await new ZoneDetailsDAO().getZoneDetails();
            // The zone is found by exact name (first match). Workers then match on lastZone equal
            // to that zone's id.
            ZoneDetailObject zone_name = allZone.Where(x => x.name == zone).FirstOrDefault();
            // An unmatched zone name yields an empty list.
            List<Worker> filteredZone = zone_name == null ? new List<Worker>() : onsiteWorkers.Where(x => x.lastZone == zone_name.id).ToList();
            currentTabWorkers = filteredZone;
            groupListByCompany(filteredZone, true);
        }

        private void setWorkersForCompany(string company)
        {
            // Exact, case-sensitive match on company_name.
            List<Worker> filteredCompany = onsiteWorkers.Where(x => x.company_name == company).ToList();
            currentTabWorkers = filteredCompany;
            groupListByCompany(filteredCompany, true);
        }

        /// <summary>
        /// Matches a case-insensitive substring of full_name within the current tab. An empty
        /// string matches everyone, so the list is rebuilt in full. When nothing matches, the
        /// layout is switched to its empty state and the list is not rebuilt.
        /// </summary>
        public override void OnSearchTextChanged(object sender, TextChangedEventArgs e)
        {
            string searchText = e.NewTextValue;
            setLayoutVisibility(true);
            if(searchText != null)
            {
                List<Worker> searchedList = currentTabWorkers.Where(x => x.full_name != null && x.full_name.ToLower().Contains(searchText.ToLower())).ToList();
                if(searchedList != null && searchedList.Count > 0)
                {
                    this.setSearchCollection(searchedList);
                }
                else
                {
                    setLayoutVisibility(false);
                }
            }
            else
            {
                // Null text restores the tab's full grouping.
                WorkforceListSource = _workforceListSource;
            }           
        }

        /// <summary>
        /// Appends the string form of the stored last-update value to fixed label text.
        /// </summary>
        public void SetLastUpdatedTime()
        {
            this.LastRefreshedTime = "Latest update received at " + DependencyService.Get<IUserDefaults>().GetDiffInfoHashValueLastUpdatedTime().ToString();
        }
    }
}
