/*
 * Base for each step of the APITracker chain. A step holds its tracker and progress message,
 * fetches its data in GetStateDetailsFromServer and names its successor in GetNextState, where
 * null ends the chain.
 */
using System;
using System.Threading.Tasks;

namespace pridetro
{
    public abstract class FetchAPIState
    {

        private APITracker apiTracker;
        private string fetchingAPIMessage;

        public APITracker ApiTracker { get => apiTracker; set => apiTracker = value; }
        public string FetchingAPIMessage { get => fetchingAPIMessage; set => fetchingAPIMessage = value; }

        public abstract Task GetStateDetailsFromServer();

        public abstract FetchAPIState GetNextState();

        //publish event define

        public event EventHandler<APIFetchStatusEventArgs> SetNextAPIState;

        /// <summary>
        /// Raises SetNextAPIState with this state as sender; the null-conditional call makes it a
        /// no-op when nothing is subscribed.
        /// </summary>
        protected virtual void OnStateChanged(APIFetchStatusEventArgs e)
        {
            SetNextAPIState?.Invoke(this, e);
        }
    }
}
