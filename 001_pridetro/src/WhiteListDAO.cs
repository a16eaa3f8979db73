/*
 * Applies a downloaded whitelist to the stored tags. The values are first saved through
 * TagChannelDAO. Then each tag whose id appears in the list has its channel ids replaced by the
 * stored channels that entry allows, and the tag is written back. Progress goes out through the
 * static UpdateAPIEvent as Constants.DbUpdate plus a percentage, in tenths up to 90% and then
 * 100%. ProcessedTagSet and tagToBeUpdatedInUI carry progress state between ProcessTagList and
 * NotifyUIwithEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using pridetro.DAO;
using Xamarin.Forms;
namespace pridetro
{
    public class WhiteListDAO : BaseDAO
    {
        private TagDAO tagDAO;

        private ChannelDAO channelDAO;

        private List<Models.WhiteListDetails.WhiteList> whiteListValues;

        public static event EventHandler TagMapCompletionEvent;
        public static event EventHandler<string> UpdateAPIEvent;


        private int ProcessedTagSet = 0;

        private int tagToBeUpdatedInUI;
        public override void AddDAOInDB(object values)
        {
            if(values.GetType() == typeof(Models.WhiteListDetails.WhiteListDetails))
            {
                MapTagChannel((Models.WhiteListDetails.WhiteListDetails)values);
            }
        }

        public async void MapTagChannel(Models.WhiteListDetails.WhiteListDetails whiteList)
        {
            whiteListValues = whiteList.whiteListValues;
            await new TagChannelDAO().AddwhiteListValues(whiteListValues);
            var tagList = await new TagDAO().GetAllTags();

            bool mapped = true;
            try
            {
                await ProcessTagList(tagList, "Task", whiteListValues);
            }
            catch (Exception)
            {
                // A failure in ProcessTagList clears this flag so the hash below is not saved, but
                // both MessagingCenter messages are still sent.
                mapped = false;
            }

            MessagingCenter.Send(this, "TagMapCompletion");
            MessagingCenter.Send(this, Constants.WhiteListUpdate);
            // The hash is stored only after mapping succeeds, and only when the payload carries
            // one.
            if (mapped && !string.IsNullOrEmpty(whiteList.whiteListHash))
            {
                DependencyService.Get<IUserDefaults>().SetWhiteListHash(whiteList.whiteListHash);
                DependencyService.Get<IUserDefaults>().SetWhiteListHashValueLastUpdatedTime(DateTime.Now);
            }
        }

        private async Task ProcessTagList(List<Tag> taglist, string taskid, List<Models.WhiteListDetails.WhiteList> whitelistvalues)
        {
            try
            {
                var modifiedTags = new List<Tag>();
                TagDAO tagdao = new TagDAO();

                // Sets the first progress milestone at a tenth of the list by integer division: 50
                // tags give 5, and fewer than 10 give 0.
                tagToBeUpdatedInUI = taglist.Count() / 10;

                foreach (Tag tag in taglist)
                {
                    // Tag ids match case-insensitively. Entries with a null id or a null channel
                    // list are skipped, and only the first matching entry's channel list is used.
                    var taginfo = whitelistvalues.Where(x => x.tagID != null && x.tagID.ToLower().Equals(tag.TagID.ToLower()) && x.allowedChannelList != null);
                    var allowedChannels = taginfo?.Select(y => y.allowedChannelList).FirstOrDefault();
                    if (allowedChannels != null && allowedChannels.Any())
                    {
                        ChannelDAO channeldao = new ChannelDAO();
                        // Keeps only stored channels whose channel_id is in the allowed list, so
                        // allowed ids with no stored channel are dropped.
                        var channelListFilteredByTag = (await channeldao.getChannels()).Where(x => allowedChannels.Contains(x.channel_id)).ToList();
                        tag.Channels.Clear();
                        tag.Channels.AddRange(channelListFilteredByTag.Select(x => x.channel_id));
                        modifiedTags.Add(tag);
                        tagdao.UpdateWithChildren(tag);

                        // Caps milestone reports at 90%; the 100% report is sent once, after the
                        // loop.
                        if (ProcessedTagSet < 9)
                        {
                            NotifyUIwithEvent(taglist.IndexOf(tag), taglist.Count());
                        }

                    }
                }
                // Skipped if no handler is subscribed.
                UpdateAPIEvent?.Invoke(this, Constants.DbUpdate + 100.ToString() + "%");

            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
                throw;
            }
        }

        /// <summary>
        /// Reports a milestone only when the tag index equals the current threshold, then moves the
        /// threshold a tenth of the list ahead. With 50 tags, index 5 sends 10% and sets the next
        /// threshold to 10. It is called only for tags that had allowed channels.
        /// </summary>
        private void NotifyUIwithEvent(int tagsProcessed, int totalcount)
        {
            if (tagsProcessed == tagToBeUpdatedInUI)
            {
                ProcessedTagSet += 1;
                UpdateAPIEvent?.Invoke(this, Constants.DbUpdate + (ProcessedTagSet * 10).ToString() + "%");
                tagToBeUpdatedInUI = tagsProcessed + totalcount / 10;
            }
        }
    }
}
