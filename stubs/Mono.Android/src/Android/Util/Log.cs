// Stands in for Android.Util.Log (Mono.Android): Android's system log, written here to standard error.
using System;

namespace Android.Util
{
    public static class Log
    {
        /// <summary>
        /// Writes a debug line as logcat shows it (level, tag, message); returns the number of characters written.
        /// </summary>
        public static int Debug(string tag, string msg)
        {
            var line = $"D/{tag}: {msg}";
            Console.Error.WriteLine(line);
            return line.Length;
        }
    }
}
