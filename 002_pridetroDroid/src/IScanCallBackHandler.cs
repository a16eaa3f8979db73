/*
 * Declares a callback that receives a raw scan record and its signal strength.
 */
namespace pridetro.Droid
{
    public interface IScanCallBackHandler
    {
        void parseTags(byte[] scanrecord, int rssi);
    }
}
