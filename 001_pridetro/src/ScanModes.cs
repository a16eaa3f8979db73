/*
 * Tag input methods: QR scanning, RFID, Bluetooth, or manual entry.
 */
namespace pridetro
{
    public enum ScanModes
    {
        QRSCAN,
        RFID,
        BLUETOOTH,
        MANUAL
    }
}
