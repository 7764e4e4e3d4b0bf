/*
 * Builds an email attachment from log messages by writing them to one text file and zipping it.
 * Each message becomes one line in a buffer. The text is written to Logs.log in a timestamped
 * folder under the app cache directory, or the temp path as a fallback. That folder is compressed
 * into a zip beside it. The attachment refers to the zip's path.
 */
using System.IO.Compression;
using System.Text;

using Component.Contracts;

using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Storage;

using WSA.Foundation.Logger;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.Services.SendLogs
{
    public class ZipFileAttachmentCreator : IAttachmentCreator
    {
        private readonly IDateTimeProvider _dateTimeProvider;

        /// <summary>
        /// Constructs ZipFileAttachmentCreator class object
        /// </summary>
        /// <param name="dateTimeProvider">System date time provider object</param>
        public ZipFileAttachmentCreator(IDateTimeProvider dateTimeProvider)
        {
            _dateTimeProvider = dateTimeProvider;
        }

        public EmailAttachment CreateAttachmentFromLogMessages(IEnumerable<LogMessage> logMessages)
        {
            var fileContent = ReadLogsIntoBuffer(logMessages);
            return new EmailAttachment(ZipLogs(fileContent.ToString()));
        }

        private string ZipLogs(string fileContent)
        {
            // UTC ticks make the folder and zip names distinct for calls at different instants.
            string timestamp = _dateTimeProvider.UtcNow.Ticks.ToString();
            string cacheDirectory = CacheDirectory();
            // Path.Combine treats "SendLogs-" as its own segment, so the log sits in a "SendLogs-"
            // folder with a ticks-named subfolder inside it.
            string logDir = Path.Combine(cacheDirectory, "SendLogs-", timestamp);
            Directory.CreateDirectory(logDir);
            string logFilePath = Path.Combine(logDir, "Logs.log");
            
            string zipFilePath = Path.Combine(cacheDirectory, "Logs-" + timestamp + ".zip");
            
            File.WriteAllText(logFilePath, fileContent);
            
            // The zip holds only Logs.log. It throws if a zip with the same path already exists.
            ZipFile.CreateFromDirectory(logDir, zipFilePath);
            return zipFilePath;
        }

        private static string CacheDirectory()
        {
            try
            {
                // Any exception from the MAUI FileSystem API falls back to the system temp path.
                return FileSystem.CacheDirectory;
            }
            catch (Exception)
            {
                return Path.GetTempPath();
            }
        }

        private static StringBuilder ReadLogsIntoBuffer(IEnumerable<LogMessage> logMessages)
        {
            StringBuilder allLogs = new StringBuilder();
            foreach (var message in logMessages)
            {
                // Each message is written with AppendLine, and a null ToString result becomes an
                // empty line.
                allLogs.AppendLine(message.ToString() ?? "");
            }

            return allLogs;
        }
    }
}
