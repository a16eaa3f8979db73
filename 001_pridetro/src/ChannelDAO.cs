/*
 * Maintains the local table of channel entries taken from a ChannelDetails response. A full
 * response replaces the table, while diff lists are applied row by row through insert-or-replace
 * and delete, and the tag-mapping table can be cleared separately. Write paths log exceptions
 * through the platform logging service instead of rethrowing, and several methods start database
 * work without returning a task to wait on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using pridetro.Models.ChannelDetails;
using SQLite;
using Xamarin.Forms;

namespace pridetro
{
    public class ChannelDAO : BaseDAO
    {
        public override void AddDAOInDB(object values)
        {
            // Exact type match only; anything else is ignored.
            if (values.GetType() == typeof(ChannelDetails))
            {
                addChannelDetails((ChannelDetails)values);
            }
        }

        private async void addChannelDetails(ChannelDetails channelDetails)
        {
            try
            {
                List<ChannelDetailObject> channelDetailList = null;
                // A null or empty list leaves the stored channels untouched, so an empty response
                // never wipes the table.
                if (channelDetails?.m?.p != null)
                {
                    if (channelDetails?.m?.p?.Count > 0)
                    {
                        channelDetailList = channelDetails.m?.p;
                        // Delete then insert makes the table mirror the response; a failed insert
                        // is logged and leaves the table cleared.
                        await DBHandler.Instance.GetDataBase().DeleteAllAsync<ChannelDetailObject>();
                        await DBHandler.Instance.GetDataBase().InsertAllAsync(channelDetailList, true);
                    }
                }
            }
            catch (Exception exception)
            {
                var logHandlerInterface = DependencyService.Get<ILoggingHelper>();
                logHandlerInterface.WriteMessageToLogFile("Exception: " + exception.ToString());
            }
        }

        public async Task<List<ChannelDetailObject>> getChannels()
        {
            return await DBHandler.Instance.GetDataBase().Table<ChannelDetailObject>().ToListAsync();
        }

        public void UpdateWithChildren(ChannelDetailObject channelDetails)
        {
            // The update task is not awaited, so this returns before the row is written.
            DBHandler.Instance.GetDataBase().UpdateAsync(channelDetails);
        }

        public async void deleteChannelDetails()
        {
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<ChannelDetailObject>();
        }

        public async void deleteChannelTagMapping()
        {
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<ChannelTagMapping>();
        }

        public async void UpdateOrInsertObjects(List<ChannelDetailObject> channelDiffInfo)
        {
            try
            {
                if(channelDiffInfo != null)
                {
                    // Each row is written on its own, so an exception stops the loop with earlier
                    // rows already saved.
                    foreach (ChannelDetailObject model in channelDiffInfo)
                        await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(model);
                }
            }
            catch (Exception exception)
            {
                ILoggingHelper logHandlerInterface = DependencyService.Get<ILoggingHelper>();
                logHandlerInterface.WriteMessageToLogFile("Exception: " + exception.ToString());
            }
        }

        public async void DeleteObjects(List<ChannelDetailObject> channelFromDiffInfo)
        {
            try
            {
                if(channelFromDiffInfo != null && channelFromDiffInfo.Count>0)
                {
                    foreach (ChannelDetailObject model in channelFromDiffInfo)
                    {
                        // Rows are matched by their primary key; a failure stops the loop and is
                        // logged, keeping the deletions made so far.
                        await DBHandler.Instance.GetDataBase().DeleteAsync(model);
                    }
                }
            }
            catch (Exception exception)
            {
                ILoggingHelper logHandlerInterface = DependencyService.Get<ILoggingHelper>();
                logHandlerInterface.WriteMessageToLogFile("Exception: " + exception.ToString());
            }
        }
    }
}
