/*
 * Builds an attendance report grouped by company, with worker, company and hour totals and a
 * search by worker name. The constructor copies the records, then queues main-thread work: it
 * loads companies, replaces company ids with names, and calls UpdateListSource. UpdateListSource
 * fills each record's name and company from the worker table, groups the records by company and
 * computes the counts. A search rebuilds a grouped list from the matching records, reusing each
 * company's hours from the full grouping. Clearing the search text restores the full grouping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace pridetro
{
    public class ReportDetailsViewModel : ViewModel
    {
        private string _workerCount;
        private string _companyCount = "0";
        private string _totalHourCount;
        private static ReportDetailsViewModel reportDetailsViewModel;
        private const int ROUND_OFF_PRECISION = 0;
        private List<ReportDetailGroup> _reportDetailsList;

        private bool _hasNoSearchData = false;

        private bool isUpdateLabelVisible=false;
        private string lastRefreshedTime;
        public string WorkerCount
        {
            get { return _workerCount; }
            set
            {
                _workerCount = value;
                OnPropertyChanged("WorkerCount");
            }
        }

        public string CompanyCount
        {
            get { return _companyCount; }
            set
            {
                _companyCount = value;
                OnPropertyChanged("CompanyCount");
            }
        }

        public string TotalHourCount
        {
            get { return _totalHourCount; }
            set
            {
                _totalHourCount = value;
                OnPropertyChanged("TotalHourCount");
            }
        }
        /// <summary>
        /// A working copy of the list, but the records inside it are shared and are changed in
        /// place (workerName, company).
        /// </summary>
        public List<AttendanceDetails> allAttendanceDetails { get; set; }
        /// <summary>
        /// The full grouping; it is also the source of the per-company hour strings shown during a
        /// search.
        /// </summary>
        public List<ReportDetailGroup> _groupedReportsDetails { get; set; }
        /// <summary>
        /// A reused buffer for search results, cleared on each search.
        /// </summary>
        public List<ReportDetailGroup> _searchListSource { get; set; }

        public List<ReportDetailGroup> reportsListSource
        {
            get { return _reportDetailsList; }
            set
            {
                _reportDetailsList = value;
                OnPropertyChanged("reportsListSource");
            }
        }

        public Boolean hasNoSearchData
        {
            get { return _hasNoSearchData; }
            set
            {
                _hasNoSearchData = value;
                OnPropertyChanged("hasNoSearchData");
            }
        }

        public bool IsUpdateLabelVisible
        {
            get => isUpdateLabelVisible;
            set
            {
                isUpdateLabelVisible = value;
                OnPropertyChanged(nameof(IsUpdateLabelVisible));
            }
        }
        public string LastRefreshedTime {
            get => lastRefreshedTime;
            set
            {
                lastRefreshedTime = value;
                OnPropertyChanged(nameof(LastRefreshedTime));
            }
        }
        public ReportDetailsViewModel(List<AttendanceDetails> attendanceDetails)
        {
            allAttendanceDetails = new List<AttendanceDetails>(attendanceDetails);

            // Queued to the main thread; the lists created below are used by groupListByCompany
            // once this work reaches UpdateListSource.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Fetch the companies from DB and set value
                List<CompanyDetails> companyDetailsList = await new CompanyDAO().getAllCompany();

                foreach (CompanyDetails companyObj in companyDetailsList)
                {
                    // A record matches when its company field equals the company id.
                    var selectedData = allAttendanceDetails.Where(x => x != null && x.company != null && x.company.Equals(companyObj.id));

                    if (selectedData == null)
                        continue;
                    // Select only assigns the name when it is enumerated; the ToList call below
                    // forces that.
                    var selectedCompanyData = selectedData.Select(x => { x.company = companyObj.name; return x; });

                    if (selectedCompanyData == null)
                        continue;

                    // Forces the lazy Select so that the name assignments actually run; the
                    // returned list itself is discarded.
                    selectedCompanyData.ToList();
                }
                
                UpdateListSource();
            });
                
            _groupedReportsDetails = new List<ReportDetailGroup>();
            _searchListSource = new List<ReportDetailGroup>();
        }

      
        /// <summary>
        /// For each record, the name and company come from the first worker with the same id. With
        /// no match both become null, and a null company drops the record from every group. This
        /// overwrites the company that the constructor set with the worker's company_name.
        /// </summary>
        public async void UpdateListSource()
        {
            List<Worker> workerDetails = await new WorkerDAO().getWorkers();

            foreach (AttendanceDetails attendanceDetail in allAttendanceDetails)
            {
                attendanceDetail.workerName = workerDetails.Where(x => x.id.Equals(attendanceDetail.workerID))
                        .Select(x => x.full_name)
                        .FirstOrDefault();

                attendanceDetail.company = workerDetails.Where(x => x.id.Equals(attendanceDetail.workerID))
                        .Select(x => x.company_name)
                        .FirstOrDefault();
            }

            this.groupListByCompany(allAttendanceDetails);

            this.determineCountData();
        }


        private void groupListByCompany(List<AttendanceDetails> attendanceList)
        {
            // Groups with a null or empty key are skipped, so their workers still count in
            // WorkerCount but appear in no group.
            var sorted = attendanceList.GroupBy(worker => worker.company)
                .OrderBy(newGroup => newGroup.Key);

            _groupedReportsDetails.Clear();
            foreach (var group in sorted)
            {
                if (!string.IsNullOrEmpty(group?.Key))
                {
                    // Example: totalTime values "1.5" and "2.25" sum to 3.75 hours, which gives 3
                    // whole hours and 45 minutes for timeHrMinFormat.
                    TimeSpan sumOfTime = TimeSpan.FromHours(group.Select(x => Convert.ToDouble(x.totalTime)).Sum());
                    string hrsTimeSum = String.Format(Constants.timeHrMinFormat, (int)sumOfTime.TotalHours, sumOfTime.Minutes);
                    var sortedChildWithName = group.OrderBy(x => x.workerName);

                    ReportDetailGroup reportDetailGroup = new ReportDetailGroup(group.Key, hrsTimeSum);
                    reportDetailGroup.AddRange(sortedChildWithName);

                    _groupedReportsDetails.Add(reportDetailGroup);
                }
            }

            // Assigning the property raises the change notification for the bound list.
            reportsListSource = _groupedReportsDetails.OrderBy(x => x.Name).ToList();
        }

        /// <summary>
        /// The counts are set only when there is data; with none they keep their previous values
        /// (initially null for the worker and hour counts, "0" for companies).
        /// </summary>
        private void determineCountData()
        {
            if (allAttendanceDetails != null && allAttendanceDetails.Any())
            {
                WorkerCount = allAttendanceDetails.Count.ToString();

                // Example: 1.5 + 2.25 = 3.75, which shows as "4". Math.Round with no mode rounds
                // halves to even, so 2.5 shows as "2".
                decimal sumOfTime = Convert.ToDecimal(allAttendanceDetails.Sum(x => Convert.ToDecimal(x.totalTime)));
                TotalHourCount = Math.Round(sumOfTime, ROUND_OFF_PRECISION).ToString();
            }

            if (reportsListSource != null && reportsListSource.Any())
            {
                // Counts the groups shown at this moment. A search does not call this, so the
                // count keeps the full-report value.
                int filteredCompaniesCount = reportsListSource.Count;
                CompanyCount = filteredCompaniesCount.ToString();
            }
        }

        /// <summary>
        /// Matches a case-insensitive substring of workerName; records with a null name never
        /// match. An empty or null text restores the full grouping.
        /// </summary>
        public void searchList(object sender, TextChangedEventArgs args)
        {
            hasNoSearchData = false;
            var searchText = args.NewTextValue;

            if (!string.IsNullOrEmpty(searchText))
            {
                var filteredList = allAttendanceDetails.Where(worker => worker.workerName != null && worker.workerName.ToLower().Contains(searchText.ToLower())).ToList();
                this.setSearchCollection(filteredList);

                // Reads the list that setSearchCollection just assigned; no groups means the
                // no-data state is shown.
                hasNoSearchData = reportsListSource.Count != 0 ? false : true;
            }
            else
            {
                reportsListSource = _groupedReportsDetails;
            }
        }

        /// <summary>
        /// Unlike groupListByCompany, this keeps groups with a null or empty company. It takes each
        /// header's hours from the full grouping, so the header shows the company's total, not just
        /// the matching workers' hours.
        /// </summary>
        public void setSearchCollection(List<AttendanceDetails> searchList)
        {
            IEnumerable<IGrouping<string, AttendanceDetails>> sortedWorkers = null;

            if (searchList != null)
            {
                sortedWorkers = searchList.GroupBy(worker => worker.company)
                .OrderBy(newGroup => newGroup.Key);
            }
            _searchListSource.Clear();
            foreach (var group in sortedWorkers)
            {
                string hrsTimeSum = this.getTotalHrsForCompany(group.Key);

                var sortedChildWithName = group.OrderBy(x => x.workerName);

                ReportDetailGroup reportDetailGroup = new ReportDetailGroup(group.Key, hrsTimeSum);
                reportDetailGroup.AddRange(sortedChildWithName);
                _searchListSource.Add(reportDetailGroup);
            }

            reportsListSource = _searchListSource.OrderBy(x => x.Name).ToList();
        }
        /// <summary>
        /// Matches Name exactly and is case-sensitive; a company that is not in the full grouping
        /// gets "0".
        /// </summary>
        private string getTotalHrsForCompany(string companyName)
        {
            string hrs = "0";

            ReportDetailGroup parentGroup = _groupedReportsDetails.FirstOrDefault(x => x.Name.Equals(companyName));
            if (parentGroup != null)
            {
                hrs = parentGroup.HrsSpent;
            }
            return hrs;
        }

        /// <summary>
        /// Appends the string form of the stored last-update value to fixed label text.
        /// </summary>
        public void SetLastUpdatedTime()
        {
            this.LastRefreshedTime = "Latest update received at "+ DependencyService.Get<IUserDefaults>().GetDiffInfoHashValueLastUpdatedTime().ToString();
        }

    }
}
