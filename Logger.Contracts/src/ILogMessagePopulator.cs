/*
 * Contract taking a message string and a mutable string-to-string dictionary, with no return
 * value.
 */
using System.Collections.Generic;

namespace Logger.Contracts
{
    public interface ILogMessagePopulator
    {
        void Populate(string message, Dictionary<string, string> properties);
    }
}
