using System;

namespace BluetoothLE.Fapi.Core.Fapi
{
    /// <summary>
    /// All HiFAPI-Response-Code bytes.
    /// </summary>
    public enum FapiResponseCodes : byte
    {
        /// <summary>
        /// Hi-FAPI session has started successfully
        /// </summary>
        SESSION_STARTED = 0x00,

        /// <summary>
        /// Hi-FAPI session has ended successfully
        /// </summary>
        SESSION_ENDED = 0x01,
        
        /// <summary>
        /// Single Hi-FAPI response
        /// </summary>
        FAPI_PROG_RESP = 0x02,
        
        /// <summary>
        /// Invalid token received
        /// </summary>
        ERROR_INVALID_TOKEN = 0x03,
        
        /// <summary>
        /// Session expired
        /// </summary>
        SESSION_EXPIRED = 0x04,

        /// <summary>
        /// Fragmented part of Hi-FAPI response.
        /// </summary>
        FAPI_PROG_RESP_FRAG = 0x05,

        // the names the session and request managers read these codes under
        SUCCESS = SESSION_STARTED,
        ANSWER = FAPI_PROG_RESP,
        ANSWER_4_EXPERTS = FAPI_PROG_RESP_FRAG,
        DEVICE_BUSY = SESSION_EXPIRED,
        SESSION_ALREADY_OPEN = SESSION_ENDED,
    }
}
