/*
 * Reads the RF version of one Side as a Version through an awaitable ValueTask. RfVersionChanged
 * raises VersionArgs for subscribers who follow version updates.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    public interface IBleRfVersionManager
    {
        event EventHandler<VersionArgs> RfVersionChanged;
        ValueTask<Version> GetRfVersionAsync(Side side, CancellationToken cancellationToken);
    }
}
