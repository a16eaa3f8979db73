/*
 * Drives a fixed chain of server fetches as a state machine. Each FetchAPIState fetches its data
 * and reports back through SetStateChangeEvent. On success the tracker moves to that state's
 * GetNextState and runs it. When the chain ends (true) or a step fails (false), it broadcasts
 * Constants.RefreshStatus over MessagingCenter. Progress text goes out through the static
 * FetchingAPIEvent and UpdateAPIEvent.
 */
using System;
using Xamarin.Forms;

namespace pridetro
{
    public class APITracker
    {
        public FetchAPIState currentState;
        public static event EventHandler<string> FetchingAPIEvent;
        public static event EventHandler<string> UpdateAPIEvent;
        /// <summary>
        /// Starts at -1 so the first successful step brings it to 0; a full run through all twelve
        /// states, ending at WhiteListState, leaves it at 11.
        /// </summary>
        public int TasksCompleted = -1; 
        public APITracker()
        {
            currentState = new InitHeartBeatState(this);
        }

        public void ResetAPIStates()
        {
            currentState = new InitHeartBeatState(this);
            TasksCompleted = -1;
            // Resetting also clears DataManager's initial-sequence flag along with the state and
            // counter.
            DataManager.getDataManager().setInitialSequenceIndicator(false);
        }

        public async System.Threading.Tasks.Task Execute()
        {
          await ExecuteServerCall();
        }

        /// <summary>
        /// Called by the current state once its fetch is done, so each successful step starts the
        /// next fetch inside the same awaited call chain.
        /// </summary>
        public async System.Threading.Tasks.Task SetStateChangeEvent(FetchAPIState apiState,bool status)
        {
            if (status == true)
            {
                this.currentState = apiState.GetNextState();
                TasksCompleted++;
                if (currentState != null)
                {
                    await ExecuteServerCall();
                }
                else
                {
                    MessagingCenter.Send(this, Constants.RefreshStatus, status);
                }
            }
            else
            {
                MessagingCenter.Send(this, Constants.RefreshStatus, status);
            }
        }

        private async System.Threading.Tasks.Task ExecuteServerCall()
        {
            FetchingAPIEvent.Invoke(this, this.currentState.FetchingAPIMessage);
            await this.currentState.GetStateDetailsFromServer();
        }
        public void UpdateAPI(string updatemsg)
        {
            UpdateAPIEvent.Invoke(this, updatemsg);
        }
    }
}
