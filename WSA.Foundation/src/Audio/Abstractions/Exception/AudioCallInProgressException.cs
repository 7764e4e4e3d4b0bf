/*
 * Subclass of ToneStatusException, so a catch for the base type also catches it; the message is
 * optional.
 */
namespace WSA.Foundation.Audio.Abstractions.Exception
{
    public class AudioCallInProgressException : ToneStatusException
    {
        public AudioCallInProgressException()
        {
        }

        public AudioCallInProgressException(string message) : base(message)
        {
        }
    }
}
