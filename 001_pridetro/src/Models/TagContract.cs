/*
 * SQLite row mapping a tag ID, its primary key, to a worker ID.
 */
namespace pridetro.Models
{
    public class TagContract
    {
        [SQLite.PrimaryKey]
        public string TagID { get; set; }
        public string WorkerID { get; set; }
    }
}
