/*
 * Base of the tone-status exceptions; it derives straight from System.Exception and adds only
 * message constructors.
 */
namespace WSA.Foundation.Audio.Abstractions.Exception
{
    public class ToneStatusException : System.Exception
    {
        public ToneStatusException()
        {
        }

        public ToneStatusException(string message) : base(message)
        {
        }
    }
}
