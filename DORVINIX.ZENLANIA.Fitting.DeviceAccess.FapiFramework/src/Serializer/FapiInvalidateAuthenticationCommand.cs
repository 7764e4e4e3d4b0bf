namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer
{
    /// <summary>
    /// Ends the device's authentication of the client: the protocol function word (14) alone.
    /// </summary>
    public class FapiInvalidateAuthenticationCommand
    {
        private const byte InvalidateAuthentication = 14;

        public byte[] SerializeRequest()
        {
            return new byte[] { 0, 0, 0, InvalidateAuthentication << 3 };
        }
    }
}
