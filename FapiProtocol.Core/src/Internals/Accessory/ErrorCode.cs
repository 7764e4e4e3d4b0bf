namespace FapiProtocol.Core.Internals.Accessory
{
    /// <summary>
    /// The error code in case of unsuccessful hearing aid initialization.
    /// </summary>
    internal enum ErrorCode
    {
        /// <summary>
        /// The input file has invalid format, unable to decode data.
        /// </summary>
        InvalidEncodedFileFormat = 0,

        /// <summary>
        /// The input file has unknown coding scheme.
        /// </summary>
        UnknownCodingScheme = 1,

        /// <summary>
        /// The input image is too small.
        /// </summary>
        InputImageTooSmall = 2,

        /// <summary>
        /// The message length is invalid.
        /// </summary>
        InvalidMessageLength = 3,

        /// <summary>
        /// The input file does not exist.
        /// </summary>
        NonExistentInputFile = 4,

        /// <summary>
        /// The input file has invalid data in Custom header scheme.
        /// </summary>
        InvalidCustomScheme = 5
    }
}
