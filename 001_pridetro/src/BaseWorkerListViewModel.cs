using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// A worker list grouped by company (one WorkForceGroup per company, sorted by company and
    /// then by name) with a name search. _workforceListSource holds the grouping of the whole list
    /// and _searchListSource that of the last search; WorkforceListSource is whichever one is
    /// shown.
    /// </summary>
    public class BaseWorkerListViewModel : ViewModel
    {
        protected ObservableCollection<WorkForceGroup> _workforceListSource;
        protected ObservableCollection<WorkForceGroup> _searchListSource;
        /// <summary>
        /// The whole list last handed to or loaded by setWorkForceList.
        /// </summary>
        protected List<Worker> workforceList;

        private ObservableCollection<WorkForceGroup> _listSource;
        private bool _isUpdateLabelVisible;
        private bool _hasNoSearchData;
        private bool _isMainLayoutVisible = true;

        public ObservableCollection<WorkForceGroup> WorkforceListSource
        {
            get { return _listSource; }
            set
            {
                _listSource = value;
                OnPropertyChanged(nameof(WorkforceListSource));
            }
        }

        public bool IsUpdateLabelVisible
        {
            get { return _isUpdateLabelVisible; }
            set
            {
                _isUpdateLabelVisible = value;
                OnPropertyChanged(nameof(IsUpdateLabelVisible));
            }
        }

        public bool hasNoSearchData
        {
            get { return _hasNoSearchData; }
            set
            {
                _hasNoSearchData = value;
                OnPropertyChanged(nameof(hasNoSearchData));
            }
        }

        public bool isMainLayoutVisible
        {
            get { return _isMainLayoutVisible; }
            set
            {
                _isMainLayoutVisible = value;
                OnPropertyChanged(nameof(isMainLayoutVisible));
            }
        }

        /// <summary>
        /// Takes the given list as the whole list, or with null reloads the workers from the
        /// database, and shows it grouped. Returns whether the list holds anyone.
        /// </summary>
        public virtual async Task<bool> setWorkForceList(List<Worker> workerList)
        {
            if (workerList == null)
            {
                workerList = await new WorkerDAO().getWorkers();
            }
            workforceList = workerList ?? new List<Worker>();
            groupListByCompany(workforceList, true);
            WorkforceListSource = _workforceListSource;
            return workforceList.Count > 0;
        }

        /// <summary>
        /// Sets the list and shows the empty state when it holds no one.
        /// </summary>
        protected async Task setDataSource(List<Worker> workerList)
        {
            bool hasWorkers = await setWorkForceList(workerList);
            setLayoutVisibility(hasWorkers);
        }

        /// <summary>
        /// Text is matched against full names ignoring case; empty text restores the whole list.
        /// </summary>
        public virtual void OnSearchTextChanged(object sender, TextChangedEventArgs e)
        {
            string searchText = e.NewTextValue;
            setLayoutVisibility(true);
            if (string.IsNullOrEmpty(searchText))
            {
                WorkforceListSource = _workforceListSource;
                return;
            }
            List<Worker> searchedList = (workforceList ?? new List<Worker>())
                .Where(x => x.full_name != null && x.full_name.ToLower().Contains(searchText.ToLower())).ToList();
            if (searchedList.Count > 0)
            {
                setSearchCollection(searchedList);
            }
            else
            {
                setLayoutVisibility(false);
            }
        }

        /// <summary>
        /// Groups the search result into _searchListSource and shows it.
        /// </summary>
        public void setSearchCollection(List<Worker> searchList)
        {
            groupListByCompany(searchList, false);
            WorkforceListSource = _searchListSource;
        }

        /// <summary>
        /// Refills _workforceListSource (isMainList) or _searchListSource in place with one group
        /// per company name, in company order, each sorted by name. The collection stays the same
        /// instance, so a view already showing it updates.
        /// </summary>
        protected void groupListByCompany(List<Worker> workerList, bool isMainList)
        {
            ObservableCollection<WorkForceGroup> target = isMainList ? _workforceListSource : _searchListSource;
            if (target == null)
            {
                target = new ObservableCollection<WorkForceGroup>();
                if (isMainList)
                {
                    _workforceListSource = target;
                }
                else
                {
                    _searchListSource = target;
                }
            }
            target.Clear();
            if (workerList == null)
            {
                return;
            }
            var groups = workerList.Where(x => x != null)
                .GroupBy(x => x.company_name ?? string.Empty)
                .OrderBy(x => x.Key, StringComparer.CurrentCultureIgnoreCase);
            foreach (var group in groups)
            {
                WorkForceGroup workForceGroup = new WorkForceGroup(group.Key);
                workForceGroup.AddRange(group.OrderBy(x => getDisplayName(x), StringComparer.CurrentCultureIgnoreCase));
                target.Add(workForceGroup);
            }
        }

        /// <summary>
        /// The list shows a search result or, when false, the no-result state.
        /// </summary>
        protected void setLayoutVisibility(bool hasData)
        {
            hasNoSearchData = !hasData;
            isMainLayoutVisible = hasData;
        }

        /// <summary>
        /// Workers are shown by full name, assets by name.
        /// </summary>
        protected static string getDisplayName(Worker worker)
        {
            return (worker.type == Constants.assetType ? worker.name : worker.full_name) ?? string.Empty;
        }
    }
}
