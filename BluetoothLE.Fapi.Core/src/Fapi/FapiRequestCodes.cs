namespace BluetoothLE.Fapi.Core.Fapi
{
    /// <summary>
    /// All HiFAPI-Request-Code bytes.
    /// </summary>
    public enum FapiRequestCodes : byte
    {
        /// <summary>
        /// Start the Hi-FAPI session
        /// </summary>
        START_SESSION = 0x00,
        /// <summary>
        /// End the Hi-FAPI session
        /// </summary>
        END_SESSION = 0x01,
        /// <summary>
        /// Send a full sized Hi-FAPI request
        /// </summary>
        FAPI_PROG_REQ = 0x02,
        /// <summary>
        /// Send a fragmented Hi-FAPI request
        /// </summary>
        FAPI_PROG_REQ_FRAG = 0x03,
    }
}
