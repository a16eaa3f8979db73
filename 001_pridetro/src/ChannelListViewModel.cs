using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using pridetro.Models.ChannelDetails;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// Channels (attendance workflows) of the job site from the local table, sorted by name and
    /// searchable by name. A new diff update only shows the update label; the list reloads in
    /// UpdateChannelItems.
    /// </summary>
    public class ChannelListViewModel : ViewModel
    {
        /// <summary>
        /// One channel row. ID is the channel_id, which the whitelist and the scan upload refer to.
        /// </summary>
        public class ChannelListItem : ViewModel
        {
            private string _id;
            private string _name;
            private bool _isBarrierChannel;
            private bool _isSelected;

            public string ID
            {
                get { return _id; }
            }

            public string Name
            {
                get { return _name; }
            }

            /// <summary>
            /// Barrier channels check people through a gate; area channels count who is in an area.
            /// </summary>
            public bool IsBarrierChannel
            {
                get { return _isBarrierChannel; }
            }

            public bool IsSelected
            {
                get { return _isSelected; }
                set
                {
                    _isSelected = value;
                    OnPropertyChanged(nameof(IsSelected));
                }
            }

            /// <summary>
            /// A channel without a description is shown by its channel id.
            /// </summary>
            public ChannelListItem(ChannelDetailObject channel)
            {
                _id = channel.channel_id;
                _name = string.IsNullOrWhiteSpace(channel.description) ? channel.channel_id : channel.description;
                _isBarrierChannel = channel.isBarrierChannel();
            }
        }

        private List<ChannelListItem> allChannels = new List<ChannelListItem>();
        private string searchText;
        private ObservableCollection<ChannelListItem> _channelListSource = new ObservableCollection<ChannelListItem>();
        private bool _isUpdateLabelVisible;
        private string _lastRefreshedTime;

        public ObservableCollection<ChannelListItem> ChannelListSource
        {
            get { return _channelListSource; }
            set
            {
                _channelListSource = value;
                OnPropertyChanged(nameof(ChannelListSource));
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
        /// The channels are read on the main thread after the constructor returns; the list is
        /// empty until then.
        /// </summary>
        public ChannelListViewModel()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await UpdateChannelItems();
            });
        }

        /// <summary>
        /// Rereads the channels from the database and shows them filtered by the current search.
        /// </summary>
        public async Task UpdateChannelItems()
        {
            List<ChannelDetailObject> channels = await new ChannelDAO().getChannels();
            allChannels = (channels ?? new List<ChannelDetailObject>())
                .Where(x => x != null && !string.IsNullOrEmpty(x.channel_id))
                .Select(x => new ChannelListItem(x))
                .OrderBy(x => x.Name)
                .ToList();
            applySearch();
        }

        public void OnSearchTextChanged(object sender, TextChangedEventArgs e)
        {
            searchText = e.NewTextValue;
            applySearch();
        }

        public void SetLastUpdatedTime()
        {
            LastRefreshedTime = "Latest update received at " + DependencyService.Get<IUserDefaults>().GetDiffInfoHashValueLastUpdatedTime().ToString();
        }

        /// <summary>
        /// Empty search text shows every channel; otherwise names are matched ignoring case.
        /// </summary>
        private void applySearch()
        {
            IEnumerable<ChannelListItem> filtered = allChannels;
            if (!string.IsNullOrEmpty(searchText))
            {
                filtered = allChannels.Where(x => x.Name != null && x.Name.ToLower().Contains(searchText.ToLower()));
            }
            ChannelListSource = new ObservableCollection<ChannelListItem>(filtered);
        }
    }
}
