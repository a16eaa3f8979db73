/*
 * Four signal ranges numbered 1 to 4 from LOW to HIGH, so they compare in that order.
 */
namespace pridetro
{
    public enum RSSI_RANGE
    {
        LOW = 1,
        MEDIUM_LOW = 2,
        MEDIUM_HIGH = 3,
        HIGH = 4
    }
}
