/*
 * Holds app-wide state behind one lazily created instance. That state is the current job site
 * details, the badge association text and a flag marking whether the initial sequence is running.
 * The job site details are read from IUserDefaults when the instance is first built.
 */
using pridetro.Models.ChannelDetails;
using pridetro.Models.ZoneDetails;
using Xamarin.Forms;
namespace pridetro
{
    public class DataManager
    {
        private static DataManager dataManager;
        
        private bool isInitialSequenceInProgress;

        public JobSiteDetails currentJobSiteDetail
        {
            get;
            set;
        }
        public string BadgeAssociated
        {

            get;
            set;
        }

        private DataManager() { 
            if (currentJobSiteDetail == null)
            {
                currentJobSiteDetail = DependencyService.Get<IUserDefaults>().getJobSiteDetails();


            }
        }
        

        /// <summary>
        /// Creates the instance on the first call and returns that same instance on every later
        /// call.
        /// </summary>
        public static DataManager getDataManager()
        {
            if (dataManager == null)
            {
                dataManager = new DataManager();
            }
            return dataManager;
        }
        
        public void setInitialSequenceIndicator(bool isInitSequence)
        {
            isInitialSequenceInProgress = isInitSequence;
        }

        public bool isInitSequenceInProgress()
        {
            return isInitialSequenceInProgress;
        }

        /// <summary>
        /// Has the same effect as setInitialSequenceIndicator(false).
        /// </summary>
        public void ResetSequenceIndicator()
        {
            isInitialSequenceInProgress = false;
        }
    }
}
