/*
 * Clears the app's user data and reports whether clearing is allowed.
 */
namespace pridetro.Interfaces
{
    public interface IAppPackageManager
    {
        void ClearAppUserData();
        bool GetAllowClearUserData();
    }
}
