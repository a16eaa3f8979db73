/*
 * Maps to the SQLite table TagChannel, keyed by tag ID, so each tag has at most one channel row.
 */
using SQLite;

namespace pridetro.Models
{
    [Table("TagChannel")]
    public class TagChannel
    {
         [PrimaryKey]
         public string tagID { get; set; }
         public string channelId { get; set; }
         public string allowedChannel { get; set; }
         public string operationType { get; set; }
    }
}
