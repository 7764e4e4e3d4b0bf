/*
 * Controls a per-side programming service. Support and activity are checked synchronously, and the
 * service is started and stopped asynchronously. Start and Stop both receive an
 * EventHandler<CharacteristicEventArgs> for programming responses, and WriteProgrammingDataAsync
 * sends a raw byte array to one Side.
 */
using System;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    public interface IBleProgrammingServiceManager
    {
        bool IsProgrammingServiceSupported(Side side);
        bool IsProgrammingServiceActive(Side side);
        Task<bool> StartProgrammingServiceAsync(Side side, EventHandler<CharacteristicEventArgs> programmingResponseHandler, CancellationToken cancellationToken);
        Task<bool> StopProgrammingServiceAsync(Side side, EventHandler<CharacteristicEventArgs> programmingResponseHandler, CancellationToken cancellationToken);
        Task<bool> WriteProgrammingDataAsync(Side side, byte[] data, CancellationToken cancellationToken);
    }
}
