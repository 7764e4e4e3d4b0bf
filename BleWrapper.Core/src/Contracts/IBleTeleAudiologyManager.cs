/*
 * Reads and writes TeleAudiology equalizer gains. The read is per Side, and writes return a bool
 * with or without a ReceiverSide. TeleAudiologyEqualizerGainsChanged reports changes, and
 * IActiveProgramInfoProtocol.ToEqualizerBands also builds a TeleAudiology from raw characteristic
 * bytes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    public interface IBleTeleAudiologyManager
    {
        // TeleAudiology
        event EventHandler<TeleAudiologyChangedArgs> TeleAudiologyEqualizerGainsChanged;

        // TeleAudiology
        ValueTask<TeleAudiology> GetEqualizerGainsAsync(Side side, CancellationToken cancellationToken);
        Task<bool> WriteEqualizerGainsAsync(TeleAudiology teleAudiology, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> WriteEqualizerGainsAsync(TeleAudiology teleAudiology, CancellationToken cancellationToken);
    }
}
