/*
 * Keeps an append-only text log under the external storage log directory, shared through one
 * lazily created instance. Each message is written as a timestamped line after a size check that,
 * past 3 MB, rebuilds the log from its last 1 MB via a temporary copy. Once registered, unhandled
 * exceptions are written as a CRASH marker plus the exception text, and the log can be handed to a
 * mail chooser, which the shake detector triggers.
 */
using System;
using System.IO;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using pridetro;
using pridetro.Droid;
using Xamarin.Forms;

namespace pridetro.Droid
{
    //Class to write log messages to log file
    public class LoggingAndReporting
    {
        /// <summary>
        /// 3 × 1024 × 1024 bytes; ONE_MB is 1024 × 1024.
        /// </summary>
        private const long LOG_FILE_SIZE = 3145728; // log file size 3mb
        private const long ONE_MB = 1048576; // 1mb
        private static readonly object syncRoot = new Object();
        private static volatile LoggingAndReporting instance;
        private string _logFileName;

        public LoggingAndReporting()
        { }

        public static LoggingAndReporting Instance
        {
            get
            {
                // Double-checked locking: the volatile field and the second null test under the
                // lock keep concurrent first callers to one instance.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new LoggingAndReporting();
                    }
                }

                return instance;
            }
        }

        public string LogFileName
        {
            get
            {
                // Caches the path on first read; LogFilePath itself creates the directory on every
                // access.
                if (_logFileName == null)
                {
                    _logFileName = LogFilePath;
                }

                return _logFileName;
            }
        }

        public string LogFilePath
        {
            get
            {
                var sdCardPath = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, Constants.logDirectory);
                Directory.CreateDirectory(sdCardPath);
                return Path.Combine(sdCardPath, "application.log");
            }
        }

        public string TempLogFilePath
        {
            get
            {
                var sdCardPath = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, Constants.logDirectory);
                Directory.CreateDirectory(sdCardPath);
                return Path.Combine(sdCardPath, "tempApplication.log");
            }
        }

        //register to capture application crashes
        public void RegisterForApplicationFailures()
        {
            AppDomain.CurrentDomain.UnhandledException += AppDomain_CurrentDomain_UnhandledException;
        }

        //any exception while the app crashes is logged
        private void AppDomain_CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Goes through the dependency service, which on Android reaches WriteMessageToLogFile
            // of this same instance and so runs the size check first.
            DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("CRASH");
            if (e.ExceptionObject != null)
                WriteCrashExceptionToLogFile(e.ExceptionObject.ToString());
        }

        //Write function for the crash exception in the log file
        private void WriteCrashExceptionToLogFile(string message)
        {
            try
            {
                // Unlike WriteMessageToLogFile, no size check runs here; the crash text is
                // appended directly, and any write error only goes to the console.
                using (StreamWriter writer = new StreamWriter(LogFileName, true))
                {
                    var logLine = DateTime.Now.ToString() + " - " + message;
                    writer.WriteLine(logLine);
                    writer.Close();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        //Write a message to log file anything can be passed in as string
        public void WriteMessageToLogFile(string message)
        {
            try
            {
                CheckLogFileSize();

                using (StreamWriter writer = new StreamWriter(LogFileName, true))
                {
                    var logLine = DateTime.Now.ToString() + " - " + message;
                    writer.WriteLine(logLine);
                    writer.Close();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        //Log file size is checked before every write and new log file is created when log file size reaches max threshold
        private void CheckLogFileSize()
        {
            // Trimming starts only above 3 MB; for example a 3.5 MB log is copied aside, deleted,
            // and recreated from roughly its final 1 MB.
            if (File.Exists(LogFileName) && new System.IO.FileInfo(LogFileName).Length > LOG_FILE_SIZE)
            {
                File.Copy(LogFilePath, TempLogFilePath);
                File.Delete(LogFileName);
                using (StreamReader tempLogFile = new StreamReader(TempLogFilePath))
                {
                    if (tempLogFile.BaseStream.Length > ONE_MB)
                    {
                        // Seeking 1 MB back from the end keeps only the newest entries; smaller
                        // files are copied whole.
                        tempLogFile.BaseStream.Seek(-ONE_MB, SeekOrigin.End);
                    }
                    string line;
                    StreamWriter writer = new StreamWriter(LogFileName, true);
                    while ((line = tempLogFile.ReadLine()) != null)
                    {
                        writer.WriteLine(line);
                    }
                    writer.Close();

                }
                // The temporary copy is removed so the next trim can copy to the same name again.
                File.Delete(TempLogFilePath);
            }
        }


        //Log files are sent as mmail attachments upon shake of device
        public void MailLogFiles()
        {

            Java.IO.File file = new Java.IO.File(LogFileName);

            // The authority is the package name plus ".provider" and must match a FileProvider
            // registered under that authority, or the URI cannot be built.
            var uri = FileProvider.GetUriForFile(MainActivity.Context, MainActivity.Context.PackageName + ".provider", file);

            var emailIntent = new Intent(Android.Content.Intent.ActionSend);

            emailIntent.SetType("text/plain");
            emailIntent.PutExtra(Intent.ExtraSubject, Constants.logEmailSubject);
            emailIntent.PutExtra(Intent.ExtraText, Constants.logEmailBody);
            emailIntent.PutExtra(Intent.ExtraStream, uri);
            // NewTask lets the send be started from a non-activity context; the chooser then lists
            // apps that accept a plain-text send with the log attached.
            emailIntent.SetFlags(ActivityFlags.NewTask);

            var mailer = Intent.CreateChooser(emailIntent, "Send e-mail");
            Forms.Context.StartActivity(mailer);

        }
    }
}
