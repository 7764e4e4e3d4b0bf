namespace BluetoothLE.Fapi.Core.Fapi
{
    /// <summary>
    /// All Hi-FAPI function codes.
    /// </summary>
    public enum FapiFunctionCodes : byte
    {

        /// <summary>
        /// FAPI protocol version request
        /// </summary>
        VERSION = 0x00,

        /// <summary>
        /// Number of FAPI services request.
        /// </summary>
        GET_SERVICES_COUNT = 0x0D,

        /// <summary>
        /// Descriptor of FAPI services request. 
        /// </summary>
        DISCOVER_SERVICES = 0x01,

        /// <summary>
        /// Sets an input value of type byte, integer or float.
        /// </summary>
        SET_INPUT = 0x02,

        /// <summary>
        /// Sets an input vector of type byte, integer or float.
        /// </summary>
        SET_INPUT_VECTOR = 0x03,

        /// <summary>
        /// Sets an input vector elemnent of type byte, integer or float.
        /// </summary>
        SET_INPUT_VECTOR_ELEMENT = 0x04,

        /// <summary>
        /// Gets an input value of type byte, integer or float.
        /// </summary>
        GET_INPUT = 0x05,

        /// <summary>
        /// Gets an input vector of type byte, integer or float.
        /// </summary>
        GET_INPUT_VECTOR = 0x06,

        /// <summary>
        /// Gets an input vector elemnent of type byte, integer or float.
        /// </summary>
        GET_INPUT_VECTOR_ELEMENT = 0x07,

        /// <summary>
        /// Gets an output value of type byte, integer or float.
        /// </summary>
        GET_OUTPUT = 0x08,

        /// <summary>
        /// Gets an output vector of type byte, integer or float.
        /// </summary>
        GET_OUTPUT_VECTOR = 0x09,

        /// <summary>
        /// Gets an output vector element of type byte, integer or float
        /// </summary>
        GET_OUTPUT_VECTOR_ELEMENT = 0x0A,

        /// <summary>
        /// Command to execute a service method.
        /// </summary>
        COMMAND = 0x0B,

        /// <summary>
        /// Session authorization command.
        /// </summary>
        AUTHORIZE = 0x0C,

        /// <summary>
        /// Command to select a parameter set. For program selection, the parameter set must be within 0..63
        /// </summary>
        SELECT_PROGRAM = 0x0E,

        /// <summary>
        /// Command to close current session
        /// </summary>
        CLOSE = 0x0F,
        
        /// <summary>
        /// Command to lock the device for the current session. No more HiFAPI session can be opened as long as the session is locked.
        /// </summary>
        /// This is the only Hi-FAPI command which is allowed to be send in "Pairing-Mode"
        LOCK = 0x10
    }
}
