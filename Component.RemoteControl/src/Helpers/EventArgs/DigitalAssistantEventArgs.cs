/*
 * Event data carrying one flag, fixed in the constructor, that tells whether a digital assistant
 * is supported.
 */
namespace Component.RemoteControl.Helpers.EventArgs
{
    public class DigitalAssistantEventArgs : System.EventArgs
    {
        public DigitalAssistantEventArgs(bool isDigitalAssistantSupported)
        {
            IsDigitalAssistantSupported = isDigitalAssistantSupported;
        }

        public bool IsDigitalAssistantSupported { get; }
    }
}
