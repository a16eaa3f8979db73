/*
 * SQLite row keyed by a caller-set Id, storing the chosen scan and camera options.
 */
namespace pridetro.Models
{
    public class ScanCameraOption
    {
        [SQLite.PrimaryKey]
        public int Id { get; set; }
        public string SelectedScanOption { get; set; }
        public string SelectedCameraOption { get; set; }
    }
}
