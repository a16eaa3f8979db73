/*
 * Shows a dialog; the title, message and button text are optional and default to null.
 */
namespace pridetro
{
    public interface IMessagingService
    {
        void ShowDialog(string title = null, string message = null, string okButtonText = null);
    }
}
