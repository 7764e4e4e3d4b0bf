/*
 * Answers discovery questions for one simulated hearing system. Most answers come from the
 * discovery rows handed in when the system was loaded, while the brand comes from a fresh query. A
 * missing side gives an empty, null, false or zero answer instead of an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

public class SimulatedDiscoveryInformation : IDiscoveryInformationExtension
{
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;
    /// <summary>
    /// This is a snapshot of the rows taken at load time. The factory builds systems only when
    /// these rows exist, and the First() call for Side.None relies on that.
    /// </summary>
    private readonly IReadOnlyList<DiscoveryInformationEntity> _entities;

    public SimulatedDiscoveryInformation(IDatabaseFacade database, int hearingSystemId, IReadOnlyList<DiscoveryInformationEntity> entities)
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
        _entities = entities;
    }

    /// <summary>
    /// The entity of <paramref name="side"/>; Side.None stands for the first side.
    /// </summary>
    private DiscoveryInformationEntity Of(Side side) =>
        side == Side.None ? _entities.First() : _entities.FirstOrDefault(x => x.Side == side);

    /// <summary>
    /// A side the system lacks gives Guid.Empty, which is the value the discovery compares against
    /// aid ids.
    /// </summary>
    public Guid GetGuid(Side side) => Of(side)?.HearingAidId ?? Guid.Empty;

    public string GetName(Side side = Side.None) => Of(side)?.Name;

    public string GetSerialNumber(Side side) => Of(side)?.SerialNumber;

    public bool IsAddressValid(Side side) => Of(side) != null;

    public bool IsConfiguredBinaural(Side side) => Of(side)?.IsConfiguredBinaural ?? false;

    /// <summary>
    /// Read from the database each time: the brand is rewritten when the app brand changes.
    /// </summary>
    public async Task<Brand> GetBrandAsync(Side side, CancellationToken cancellationToken = default)
    {
        var rows = await _database.WhereAsync<DiscoveryInformationEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side);
        // The side is queried as given, so Side.None matches only rows stored with that side,
        // unlike the snapshot reads.
        return rows.Select(x => x.Brand).FirstOrDefault();
    }

    /// <summary>
    /// This reads the snapshot, so it gives zero when the side has no row.
    /// </summary>
    public Task<int> GetHiTypeAsync(Side side, CancellationToken cancellationToken = default) => Task.FromResult(Of(side)?.HiType ?? 0);
}
