using System.Diagnostics.CodeAnalysis;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace FapiProtocol.Core.Internals.Accessory
{
    /// <summary>
    /// Retrieves the static FAPI Accessory dependency.
    /// </summary>
    internal interface IFapiAccessoryProvider
    {
        /// <summary>
        /// Resolves the <see cref="ICertificateProvider" /> dependency.
        /// </summary>
        ICertificateProvider ResolveCertificateProvider();

        /// <summary>
        /// Resolves the <see cref="ICommHiAnalyzerProvider" /> dependency.
        /// </summary>
        ICommHiAnalyzerProvider ResolveCommHiAnalyzerProvider();
    }
}
