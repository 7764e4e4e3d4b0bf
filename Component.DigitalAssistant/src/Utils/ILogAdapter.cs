/*
 * Logging contract with three entry points. Each takes an optional property dictionary, which is
 * null when the caller omits it.
 */
using System;
using System.Collections.Generic;

namespace Component.DigitalAssistant.Utils
{
    public interface ILogAdapter
    {
        void Exception(Exception exception, Dictionary<string, string> properties = null);

        void Message(string message, Dictionary<string, string> properties = null);

        void Error(string error, Dictionary<string, string> properties = null);
    }
}
