/*
 * Groups a pair of lists, entries to delete and entries to update, for each of workers, custom
 * fields, zones and channels.
 */
using System.Collections.Generic;
using pridetro.Models.ChannelDetails;
using pridetro.Models.CustomField;
using pridetro.Models.ZoneDetails;

namespace pridetro
{
    /// <summary>
    /// Generic pair reused for each of the four groups.
    /// </summary>
    public class UpdateDeleteLists<T>
    {
        public List<T> listToDelete;
        public List<T> listToUpdate;
    }

    public class DiffInfoListContainer
    {
        public UpdateDeleteLists<ResourcesWithTagDetails> WorkerLists;
        public UpdateDeleteLists<CustomFieldObject> CustomFieldLists;
        public UpdateDeleteLists<ZoneDetailObject> ZoneLists;
        public UpdateDeleteLists<ChannelDetailObject> ChannelLists;
    }
}
