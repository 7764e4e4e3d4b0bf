/*
 * ToneStatusException subtype; its constructors pass the message, if any, to the base and add
 * nothing.
 */
namespace WSA.Foundation.Audio.Abstractions.Exception
{
    public class VolumeTooLowException : ToneStatusException
    {
        public VolumeTooLowException()
        {
        }

        public VolumeTooLowException(string message) : base(message)
        {
        }
    }
}
