/*
 * Base for protocol function requests; it holds the function identifier and offers static
 * factories for the four concrete functions.
 */
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace FapiProtocol.Core.Internals.Functions
{
    internal abstract class ProtocolFunction
    {
        protected readonly ProtocolFunctionIdentifier ProtocolFunctionIdentifier;

        protected ProtocolFunction(ProtocolFunctionIdentifier protocolFunctionIdentifier)
        {
            ProtocolFunctionIdentifier = protocolFunctionIdentifier;
        }

        internal virtual byte[] ToBytes()
        {
            // Default 4-byte header in which only the last byte is set, to the identifier shifted
            // left by 3; a value of 2 gives 0x10, and values above 31 lose their top bits in the
            // byte cast.
            return new byte[] {0x00, 0x00, 0x00, (byte) ((byte) ProtocolFunctionIdentifier << 3)};
        }

        internal static Version ProtocolVersion()
        {
            return new Version();
        }

        internal static ServiceCount ServiceCountRequest()
        {
            return new ServiceCount();
        }

        /// <summary>
        /// Both indices are inclusive; Services describes how they are packed.
        /// </summary>
        internal static Services ServiceDiscovers(byte fromIndex, byte toIndex)
        {
            return new Services(fromIndex, toIndex);
        }

        internal static Authenticate Authentication(ICertificateProvider certificateProvider, ICommHiAnalyzerProvider commHiAnalyzerProvider,
            IEcdsaCalculation ecdsaCalculation, IDiffieHellmanCalculation diffieHellmanCalculation)
        {
            return new Authenticate(certificateProvider, commHiAnalyzerProvider, ecdsaCalculation, diffieHellmanCalculation);
        }
    }
}
