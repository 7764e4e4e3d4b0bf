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
/// Firmware version of a simulated hearing aid, as its discovery row stores it; null when none is stored. A simulated aid
/// carries no rule set, so its firmware version is the version the app reads.
/// </summary>
public class SimulatedFirmwareVersion : IRuleSetVersionExtension
{
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;

    public SimulatedFirmwareVersion(IDatabaseFacade database, int hearingSystemId)
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
    }

    public async Task<Version> GetAsync(Side side, CancellationToken cancellationToken = default)
    {
        var rows = await _database.WhereAsync<DiscoveryInformationEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side);
        return Version.TryParse(rows.Select(x => x.FirmwareVersion).FirstOrDefault(), out var version) ? version : null;
    }

    public bool HasRuleSet(Side side) => false;
}
