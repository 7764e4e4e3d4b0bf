/*
 * Derives from ToneStatusException; it is built with or without a message, and its constructors do
 * nothing else.
 */
namespace WSA.Foundation.Audio.Abstractions.Exception
{
    public class DoNotDisturbModeActivatedException : ToneStatusException
    {
        public DoNotDisturbModeActivatedException()
        {
        }

        public DoNotDisturbModeActivatedException(string message) : base(message)
        {
        }
    }
}
