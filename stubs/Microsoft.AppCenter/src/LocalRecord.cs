// Part of the Microsoft.AppCenter stand-in: where the services record locally, one line per entry,
// under <local application data>/AppCenter (the APPCENTER_RECORD_DIR environment variable moves it).
using System;
using System.IO;

namespace Microsoft.AppCenter
{
    internal static class LocalRecord
    {
        private static readonly object _lock = new object();

        internal static string Directory =>
            Environment.GetEnvironmentVariable("APPCENTER_RECORD_DIR")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AppCenter");

        internal static void Append(string fileName, string line)
        {
            lock (_lock)
            {
                System.IO.Directory.CreateDirectory(Directory);
                File.AppendAllText(Path.Combine(Directory, fileName), $"{DateTime.UtcNow:O}\t{line}{Environment.NewLine}");
            }
        }
    }
}
