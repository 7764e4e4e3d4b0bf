namespace BluetoothLE.Fapi.Core.Fapi
{
    /// <summary>
    /// All error code of the Hi-FAPI session responses.
    /// </summary>
    public enum FapiErrorCodes : byte
    {
        /// <summary>
        /// No error
        /// </summary>
        OK = 0x00,

        /// <summary>
        /// No error
        /// </summary>
        FapiNoError = OK,

        /// <summary>
        /// Access denied
        /// </summary>
        FAPI_ERROR_ACCESS_DENIED = 0x01,

        /// <summary>
        /// Invalid index of service, record, vector or vector element
        /// </summary>
        FAPI_ERROR_INVALID_INDEX = 0x02,

        /// <summary>
        /// Unkown value ID, no value descriptor in model matching to Value ID used in request
        /// </summary>
        FAPI_ERROR_UNKNOWN_VALUE_ID = 0x03,

        /// <summary>
        /// Unkown service id, maybe service descriptor not in hearing instrument
        /// </summary>
        FAPI_ERROR_UNKNOWN_SERVICE_ID = 0x04,

        /// <summary>
        /// Protocol error: wrong sequence of requests etc.
        /// </summary>
        FAPI_ERROR_PROTOCOL_ERROR = 0x05,

        /// <summary>
        /// Cannot dispatch command executed by a service in a highly special occasion
        /// </summary>
        FAPI_ERROR_CMD_DISPATCH_FAILURE = 0x06,        

        /// <summary>
        /// The FAPI model binary is not valid, e.g. not conform with FAPI ruleset file
        /// </summary>
        FAPI_ERROR_INVALID_MODEL_BINARY = 0x07,

        /// <summary>
        /// The length of the received packet does not fit to the packet content
        /// </summary>
        FAPI_ERROR_WRONG_PACKET_LENGTH = 0x08,

        /// <summary>
        /// The Hearing Program is not valid
        /// </summary>
        FAPI_ERROR_INVALID_HP = 0x09,

        /// <summary>
        /// The current Fitting sequence was aborted
        /// </summary>
        FAPI_ERROR_SEQUENCE_ABORTED = 0x0A
    }
}
