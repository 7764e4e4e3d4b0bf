using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// The acoustic address of a simulated hearing system, kept in its discovery rows: pairing writes a
/// new one and the app reads it back to send tone commands.
/// </summary>
public class SimulatedAcousticAddress : IAcousticAddressExtension
{
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;

    public SimulatedAcousticAddress(IDatabaseFacade database, int hearingSystemId)
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
    }

    private async Task<DiscoveryInformationEntity> Of(Side side) =>
        (await _database.WhereAsync<DiscoveryInformationEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side)).FirstOrDefault();

    public async Task<AcousticAddress> GetAsync(Side side, CancellationToken cancellationToken = default)
    {
        var entity = await Of(side);
        return entity == null ? null : new AcousticAddress { Address = entity.AcousticAddress };
    }

    /// <summary>
    /// One new address (1..255) for all the given sides the system has; false when it has none of them.
    /// </summary>
    public async Task<bool> UpdateAsync(CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both)
    {
        int address = Random.Shared.Next(1, 256);
        bool written = false;
        foreach (var side in SimulatedSides.Of(receiverSide))
        {
            cancellationToken.ThrowIfCancellationRequested();
            var entity = await Of(side);
            if (entity == null)
            {
                continue;
            }

            entity.AcousticAddress = address;
            await _database.UpdateAsync(entity);
            written = true;
        }

        return written;
    }
}
