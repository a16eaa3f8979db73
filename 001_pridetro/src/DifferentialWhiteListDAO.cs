using System;
using pridetro.DAO;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// Applies a whitelist fetched with the previous hash: only the entries changed since then,
    /// laid over the stored rows instead of replacing them as WhiteListDAO does.
    /// </summary>
    public class DifferentialWhiteListDAO : WhiteListDAO
    {
        public override void AddDAOInDB(object values)
        {
            if (values.GetType() == typeof(Models.WhiteListDetails.WhiteListDetails))
            {
                UpdateTagChannel((Models.WhiteListDetails.WhiteListDetails)values);
            }
        }

        /// <summary>
        /// The new hash is stored once the changes are written, so the next heartbeat compares
        /// against it; pages showing channels reload through WhiteListUpdate.
        /// </summary>
        async void UpdateTagChannel(Models.WhiteListDetails.WhiteListDetails whiteList)
        {
            await new TagChannelDAO().UpdatewhiteListValues(whiteList.whiteListValues);
            MessagingCenter.Send<WhiteListDAO>(this, Constants.WhiteListUpdate);
            if (!string.IsNullOrEmpty(whiteList.whiteListHash))
            {
                DependencyService.Get<IUserDefaults>().SetWhiteListHash(whiteList.whiteListHash);
                DependencyService.Get<IUserDefaults>().SetWhiteListHashValueLastUpdatedTime(DateTime.Now);
            }
        }
    }
}
