using System.Collections.Generic;

namespace pridetro
{
    /// <summary>
    /// List retrieved from server.
    /// tagList and resourceList cannot be null at anytime.
    /// These 2 lists are brand new each time.
    /// This is not dependant on the local db.
    /// Tag object does not have an ID to determine if it was updated. 
    /// Hence its delete and recreate.
    /// </summary>
    public class ResourcesWithTagDetails
    {
        // most recent and complete version of lists
        public List<Worker> resourceList;
        /// <summary>
        /// Rebuilt in full from the server each time rather than diffed, because a tag has no id to
        /// match on.
        /// </summary>
        public List<Tag> tagList;
    }
}
