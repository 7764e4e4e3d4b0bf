using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace FapiProtocol.Core.Internals.Accessory
{
    /// <summary>
    /// Retrieves the accessory's message.
    /// </summary>
    internal interface IFapiAccessoryDecoder
    {
        /// <summary>
        /// Retrieves the message.
        /// </summary>
        /// <param name="stream">The input file.</param>
        /// <returns>The retrieved message.</returns>
        byte[] RetrieveMessage(Stream stream);
    }
}
