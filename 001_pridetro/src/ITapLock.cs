/*
 * TapLockVars is a struct, so changing Locked means assigning a whole new value to the property.
 */
namespace pridetro
{
    public interface ITapLock
    {
        TapLockVars TapLockVars { get; set; }

    }

    public struct TapLockVars
    {
        public bool Locked;
    }
}
