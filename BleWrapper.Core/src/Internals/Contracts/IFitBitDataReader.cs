/*
 * Reads FitBitData records from one side of a hearing system, asynchronously and cancellable by
 * token. The local alias fixes Side to the Configuration Side type.
 */
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
	interface IFitBitDataReader
    {
        Task<List<FitBitData>> GetFitBitDataAsync(IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
	}
}
