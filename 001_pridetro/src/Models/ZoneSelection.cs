/*
 * Maps to the SQLite table ZoneSelection, storing a from zone and a to zone under a caller-set Id.
 */
using SQLite;

namespace pridetro.Models
{
    [Table("ZoneSelection")]
    public class ZoneSelection
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string ZoneFrom { get; set; }
        public string ZoneTo { get; set; }
    }
}
