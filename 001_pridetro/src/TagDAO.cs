using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using pridetro.Models;
using SQLite;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// A tag is stored as a TagContract row (tag to worker) and one ChannelTagMapping row per
    /// channel it may use; reads join them back into Tag objects.
    /// </summary>
    public class TagDAO : BaseDAO
    {
        public override void AddDAOInDB(object values)
        {
            // Only an exact List<Tag> type is stored; a null value throws here.
            if (values.GetType() == typeof(List<Tag>))
            {
                addTags((List<Tag>)values);
            }
        }

        /// <summary>
        /// Workers and assets each send their own tag list, so tags are added or replaced by TagID
        /// instead of clearing the table; deleteTags clears it when the job site changes.
        /// </summary>
        public async void addTags(List<Tag> tags)
        {
            try
            {
                await DBHandler.Instance.GetDataBase().RunInTransactionAsync(connection => saveTags(connection, tags));
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        /// <summary>
        /// Every tag comes back with a Channels list, empty when no channel is mapped.
        /// </summary>
        public async Task<List<Tag>> GetAllTags()
        {
            List<TagContract> tagRows = await DBHandler.Instance.GetDataBase().Table<TagContract>().ToListAsync();
            ILookup<string, string> channelsByTag = (await DBHandler.Instance.GetDataBase().Table<ChannelTagMapping>().ToListAsync()).ToLookup(x => x.TagID, x => x.ChannelID);
            return tagRows.Select(x => new Tag { TagID = x.TagID, WorkerID = x.WorkerID, Channels = channelsByTag[x.TagID].ToList() }).ToList();
        }

        /// <summary>
        /// Stores the tag's worker and replaces its channel mappings with tag.Channels. Caller
        /// cannot await this; failures are only logged.
        /// </summary>
        public async void UpdateWithChildren(Tag tag)
        {
            try
            {
                await DBHandler.Instance.GetDataBase().RunInTransactionAsync(connection => saveTags(connection, new List<Tag> { tag }));
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        /// <summary>
        /// Channel mappings are kept; ChannelDAO.deleteChannelTagMapping clears them.
        /// </summary>
        public async void deleteTags()
        {
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<TagContract>();
        }

        /// <summary>
        /// Tags have no id of their own to diff on, so the stored tags of every changed resource and
        /// the removed tags are deleted, then the new tags are written, in one transaction.
        /// </summary>
        public async Task ReplaceTagsOfResources(List<string> resourceIDs, List<Tag> removedTags, List<Tag> newTags)
        {
            try
            {
                await DBHandler.Instance.GetDataBase().RunInTransactionAsync(connection =>
                {
                    foreach (string resourceID in resourceIDs ?? new List<string>())
                    {
                        connection.Table<TagContract>().Delete(x => x.WorkerID == resourceID);
                    }
                    foreach (Tag tag in removedTags ?? new List<Tag>())
                    {
                        connection.Delete<TagContract>(tag.TagID);
                    }
                    saveTags(connection, newTags);
                });
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        /// <summary>
        /// Tags without an id are skipped. A null Channels list leaves the tag's mappings as they
        /// are, since fetched tags carry no channels until the whitelist maps them.
        /// </summary>
        private static void saveTags(SQLiteConnection connection, List<Tag> tags)
        {
            foreach (Tag tag in tags ?? new List<Tag>())
            {
                if (string.IsNullOrEmpty(tag?.TagID))
                {
                    continue;
                }
                connection.InsertOrReplace(new TagContract { TagID = tag.TagID, WorkerID = tag.WorkerID });
                if (tag.Channels != null)
                {
                    connection.Table<ChannelTagMapping>().Delete(x => x.TagID == tag.TagID);
                    connection.InsertAll(tag.Channels.Select(channel => new ChannelTagMapping { TagID = tag.TagID, ChannelID = channel }), false);
                }
            }
        }
    }
}
