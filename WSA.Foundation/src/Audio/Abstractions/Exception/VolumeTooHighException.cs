/*
 * Subclass of ToneStatusException with a parameterless constructor and a message constructor; it
 * adds nothing else.
 */
namespace WSA.Foundation.Audio.Abstractions.Exception
{
    public class VolumeTooHighException : ToneStatusException
    {
        public VolumeTooHighException()
        {
        }

        public VolumeTooHighException(string message) : base(message)
        {
        }
    }
}
