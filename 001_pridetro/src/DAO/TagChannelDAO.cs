/*
 * Keeps the local SQLite table of tag-to-channel permissions in step with white-list data and
 * answers which tags a channel allows. AddwhiteListValues replaces the whole table,
 * UpdatewhiteListValues applies changes item by item, and GetAllowedTags reads rows back by
 * channel id. Each item's channel list is stored as one comma-joined string, which GetAllowedTags
 * splits again. All three methods use the shared DBHandler connection and log exceptions through
 * ILoggingHelper instead of rethrowing them.
 */
using pridetro.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro.DAO
{
    public class TagChannelDAO
    {
        public async Task AddwhiteListValues(List<Models.WhiteListDetails.WhiteList> _whiteListData)
        {
            try
            {
                // A null or empty list leaves the stored rows untouched rather than clearing them.
                if (_whiteListData != null && _whiteListData.Any())
                {
                    // Clearing first turns the insert below into a full replacement, so tags
                    // absent from the new list are gone afterwards.
                    await DBHandler.Instance.GetDataBase().DeleteAllAsync<TagChannel>();

                    List<TagChannel> channelList = new List<TagChannel>();

                    foreach (Models.WhiteListDetails.WhiteList _whiteItem in _whiteListData)
                    {
                        // Channel ids are joined with commas, so ["12","3"] becomes "12,3" and
                        // GetAllowedTags compares whole ids.
                        string _allowedChannelList = string.Join(",", _whiteItem.allowedChannelList);

                        TagChannel _tagChannelInfo = new TagChannel()
                        {
                            allowedChannel = _allowedChannelList,
                            channelId = _whiteItem.channelId,
                            operationType = _whiteItem.operationType,
                            tagID = _whiteItem.tagID
                        };
                        channelList.Add(_tagChannelInfo);
                    }
                    // The true argument asks sqlite-net to insert the whole batch in one
                    // transaction.
                    await DBHandler.Instance.GetDataBase().InsertAllAsync(channelList, true);
                    channelList.Clear();
                    channelList = null;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the caller's await completes normally even
                // when the write failed.
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + ex.ToString());
            }
        }

        public async Task UpdatewhiteListValues(List<Models.WhiteListDetails.WhiteList> _whiteListData)
        {
            try
            {
                if (_whiteListData != null && _whiteListData.Any())
                {
                    foreach (Models.WhiteListDetails.WhiteList _whiteItem in _whiteListData)
                    {
                        // An item with no channels counts as a removal: the first stored row whose
                        // tagID contains the item's tagID, ignoring case, is deleted.
                        if (_whiteItem.allowedChannelList == null || _whiteItem.allowedChannelList.Count < 1)
                        {
                            TagChannel _tagChannelInfo =  await DBHandler.Instance.GetDataBase().Table<TagChannel>().Where(x => x.tagID.ToLower().Contains(_whiteItem.tagID.ToLower())).FirstOrDefaultAsync();
                            if (_tagChannelInfo != null)
                                await DBHandler.Instance.GetDataBase().DeleteAsync(_tagChannelInfo);
                        }
                        else
                        {
                            string _allowedChannelList = string.Join(",", _whiteItem.allowedChannelList);

                            TagChannel _tagChannelInfo = new TagChannel()
                            {
                                allowedChannel = _allowedChannelList,
                                channelId = _whiteItem.channelId,
                                operationType = _whiteItem.operationType,
                                tagID = _whiteItem.tagID
                            };
                            // Items with channels go through InsertOrReplace, so a row with the
                            // same primary key is overwritten instead of duplicated.
                            await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(_tagChannelInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + ex.ToString());
            }
        }

        public async Task<List<TagChannel>> GetAllowedTags(string _chnID)
        {
            List<TagChannel> _allowedTagsData = new List<TagChannel>();
            try
            {
                // A null or empty id skips the query and returns an empty list; a failing query
                // also returns the empty list created above.
                if (!string.IsNullOrEmpty(_chnID))
                {
                    // A substring test on the joined channel string picks the candidates; only rows
                    // that list the id whole are kept, so channel "2" does not match "12,3".
                    _allowedTagsData = (await DBHandler.Instance.GetDataBase().Table<TagChannel>().Where(x => x.allowedChannel.Contains(_chnID)).ToListAsync()).Where(x => x.allowedChannel.Split(',').Contains(_chnID)).ToList();
                }
            }
            catch (Exception ex)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + ex.ToString());
            }
            return _allowedTagsData;
        }
    }
}
