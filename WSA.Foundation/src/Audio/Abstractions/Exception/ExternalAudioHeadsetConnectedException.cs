/*
 * Subclass of ToneStatusException; a catch for the base type also catches this one, whether or not
 * it has a message.
 */
namespace WSA.Foundation.Audio.Abstractions.Exception
{
    public class ExternalAudioHeadsetConnectedException : ToneStatusException
    {
        public ExternalAudioHeadsetConnectedException()
        {
        }

        public ExternalAudioHeadsetConnectedException(string message) : base(message)
        {
        }
    }
}
