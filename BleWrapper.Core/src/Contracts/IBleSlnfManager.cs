/*
 * Reads and writes SlnfInfo. Feature support and the current value are both read asynchronously
 * per Side. Writes return a bool success flag and come with or without an explicit ReceiverSide,
 * and SlnfInfoChanged delivers SlnfChangedArgs to subscribers.
 */
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    public interface IBleSlnfManager
    {
        event EventHandler<SlnfChangedArgs> SlnfInfoChanged;

        ValueTask<bool> IsSlnfFeatureSupportedAsync(Side side, CancellationToken cancellationToken);

        ValueTask<SlnfInfo> GetSlnfInfoAsync(Side side, CancellationToken cancellationToken);
        Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, CancellationToken cancellationToken);
    }
}
