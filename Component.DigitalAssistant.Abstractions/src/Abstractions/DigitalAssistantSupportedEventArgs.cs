/*
 * Carries, with NotifyDigitalAssistantSupport events, whether the digital assistant is supported;
 * the flag is fixed at construction.
 */
using System;

namespace Component.DigitalAssistant.Abstractions
{
    public class DigitalAssistantSupportedEventArgs : EventArgs
    {
        public DigitalAssistantSupportedEventArgs(bool isDigitalAssistantSupported)
        {
            IsDigitalAssistantSupported = isDigitalAssistantSupported;
        }

        public bool IsDigitalAssistantSupported { get; }
    }
}
