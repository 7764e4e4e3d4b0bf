/*
 * Derives directly from System.Exception, so ToneStatusException handlers do not catch it; the
 * message is optional.
 */
namespace WSA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class HearingAidNotConnectedException : System.Exception
    {
        public HearingAidNotConnectedException()
        {
        }

        public HearingAidNotConnectedException(string message) : base(message)
        {
        }
    }
}
