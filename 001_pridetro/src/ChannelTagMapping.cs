/*
 * SQLite row linking a tag ID to a channel ID, keyed by the auto-increment PK_Id.
 */
namespace pridetro
{
    public class ChannelTagMapping
    {
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public int PK_Id { get; set; }
        public string TagID { get; set; }
        public string ChannelID { get; set; }
    }
}
