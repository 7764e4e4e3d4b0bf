/*
 * Write discards every message, so local log lines sent here produce no output.
 */
using Logger.Contracts;
using System.Diagnostics.CodeAnalysis;

namespace Logger
{
    [ExcludeFromCodeCoverage]
    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    public class LogMessageWriter : ILogMessageWriter
    {
        public void Write(string message)
        {
        }
    }
}
