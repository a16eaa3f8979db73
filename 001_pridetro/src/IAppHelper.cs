/*
 * Platform hook that copies a string value to the system clipboard.
 */
namespace pridetro
{
    public interface IAppHelper
    {
        void AddStringToClipBoard(string value);
    }
}
