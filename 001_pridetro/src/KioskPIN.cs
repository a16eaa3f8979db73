/*
 * SQLite row holding a PIN, keyed by an Id that the caller sets.
 */
using SQLite;

namespace pridetro
{
    public class KioskPIN
    {
        [PrimaryKey]
        public int Id { get; set; }
        
        public int PIN { get; set; }

        public KioskPIN()
        {

        }
    }
}
