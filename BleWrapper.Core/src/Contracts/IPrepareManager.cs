/*
 * Prepares an IBleHearingSystem asynchronously and returns a PrepareResult. It can report
 * PrepareStateModel updates through a Progress<T>, which may be left null.
 */
using BleWrapper.Core.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Contracts
{
    public interface IPrepareManager
    {
        Task<PrepareResult> PrepareAsync(
            IBleHearingSystem hearingSystem,
            CancellationToken cancellationToken,
            Progress<PrepareStateModel> stateUpdate = null);
    }
}
