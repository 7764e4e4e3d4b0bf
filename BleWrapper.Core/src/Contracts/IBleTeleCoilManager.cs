/*
 * Gives a read-only view of the telecoil: a TeleCoilState read per Side and a
 * TeleCoilDetectedChanged event, with no write methods. IActiveProgramInfoProtocol.ToTeleCoilState
 * builds the same TeleCoilState type.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    public interface IBleTeleCoilManager
    {
        // TeleCoilDetected
        event EventHandler<TeleCoilDetectedChangedArgs> TeleCoilDetectedChanged;

        // TeleCoilDetected
        ValueTask<TeleCoilState> GetTeleCoilStateAsync(Side side, CancellationToken cancellationToken);
    }
}
