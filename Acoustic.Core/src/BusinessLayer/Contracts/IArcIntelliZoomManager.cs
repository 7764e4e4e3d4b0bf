using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Arc IntelliZoom component interface
    /// </summary>
    public interface IArcIntelliZoomManager
    {
        /// <summary>
        /// Checks if IntelliZoom (SmartZoom) feature is supported
        /// </summary>
        ValueTask<bool> IsIntelliZoomFeatureSupportedAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Write IntelliZoom level to hearing device
        /// </summary>
        Task<bool> WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition, CancellationToken cancellationToken);
        
        /// <summary>
        /// Write IntelliZoom level to hearing device
        /// </summary>
        Task<bool> WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
