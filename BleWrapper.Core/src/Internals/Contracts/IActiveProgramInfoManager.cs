/*
 * An internal contract that pairs an asynchronous, per-Side InitializeAsync taking a caller object
 * with a synchronous GetActiveProgramInfo, which returns CharacteristicEventArgs without awaiting.
 * ActiveProgramInfoChanged delivers the same argument type.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Internals.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    internal interface IActiveProgramInfoManager
    {
        event EventHandler<CharacteristicEventArgs> ActiveProgramInfoChanged;

        Task<bool> InitializeAsync(object caller, Side side, CancellationToken cancellationToken);
        CharacteristicEventArgs GetActiveProgramInfo(Side side);
    }
}
