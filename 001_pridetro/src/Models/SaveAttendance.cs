using SQLite;

namespace pridetro.Models
{
    public class SaveAttendance
    {
        /// <summary>
        /// auto increment is true
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int PK_ID { get; set; }
        /// <summary>
        /// Holds the attendance record as a single string.
        /// </summary>
        public string AttendanceData { get; set; }
    }
}
