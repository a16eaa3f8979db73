/*
 * Returns the app's build number as a string.
 */
namespace pridetro
{
    public interface IVersionHandler
    {
        string GetBuildNumber();
    }
}
