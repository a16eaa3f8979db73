/*
 * Device categories separating iPad, iPhone, Android tablets and phones, plus an Unrecognized
 * fallback.
 */
namespace pridetro
{
    public enum CurrentDevice
    {
        iPad,
        iPhone,
        AndroidTablet,
        AndroidPhone,
        Unrecognized
    }
}
