/*
 * Appends messages to a log file and mails the log files.
 */
namespace pridetro
{
    public interface ILoggingHelper
    {
        void WriteMessageToLogFile(string message);
        void MailLogFiles();
    }
}
