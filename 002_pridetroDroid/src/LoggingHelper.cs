/*
 * Registers the Android logging service for the shared code, passing each mail and write request
 * straight to the single LoggingAndReporting instance.
 */
using pridetro;
using pridetro.Droid;
using Xamarin.Forms;

[assembly: Dependency(typeof(LoggingHelper))]

namespace pridetro.Droid
{
    /// <summary>
    /// Class to handle logging on Android
    /// </summary>
    public class LoggingHelper : ILoggingHelper
    {
        public void MailLogFiles()
        {
            LoggingAndReporting.Instance.MailLogFiles();
        }

        public void WriteMessageToLogFile(string message)
        {
            LoggingAndReporting.Instance.WriteMessageToLogFile(message);
        }
    }
}
