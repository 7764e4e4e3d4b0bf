using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction;
using DryIoc;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// The Bluetooth discovery played by the simulation: it finds the simulated hearing systems on offer
/// (<see cref="IFakeHearingSystemRepository.HearingSystems"/>), and a selected one counts as bonded
/// and connected, so pairing takes it as it would a real one.
/// </summary>
public class SimulatedDiscovery : IDiscovery
{
    private readonly IResolver _resolver;

    public SimulatedDiscovery(IResolver resolver)
    {
        _resolver = resolver;
    }

    /// <summary>
    /// Read from the repository registered now: turning the simulation on again registers a new one.
    /// </summary>
    private IEnumerable<SimulatedHearingSystem> Offered =>
        _resolver.Resolve<IFakeHearingSystemRepository>().HearingSystems.OfType<SimulatedHearingSystem>();

    /// <summary>
    /// Reports every simulated system on offer, then keeps "scanning" until cancelled, as a scan does.
    /// </summary>
    public async Task DiscoverHearingSystemsAsync(Action<IDiscoveryResult> onDiscoveryResultChanged, CancellationToken cancellationToken)
    {
        foreach (var hearingSystem in Offered.ToList())
        {
            cancellationToken.ThrowIfCancellationRequested();
            onDiscoveryResultChanged(new SimulatedDiscoveryResult(hearingSystem));
        }

        try
        {
            await Task.Delay(Timeout.Infinite, cancellationToken);
        }
        catch (OperationCanceledException)
        {
        }
    }

    public Task<IHearingSystem> GetBondedHearingSystemsAsync(IDictionary<Side, Guid> hearingAids, CancellationToken cancellationToken)
    {
        IHearingSystem bonded = Offered.FirstOrDefault(system => system.Entity.IsSelected
            && hearingAids.All(aid => system.DiscoveryInformation().GetGuid(aid.Key) == aid.Value));
        return Task.FromResult(bonded);
    }

    /// <summary>
    /// A simulated aid is bonded while its system is selected, as its device state tells.
    /// </summary>
    public Task<bool> IsAvailableAsync(Guid hearingAidId, CancellationToken cancellationToken)
    {
        return Task.FromResult(Offered.Any(system => system.Entity.IsSelected && system.Sides.Any(side => system.DiscoveryInformation().GetGuid(side) == hearingAidId)));
    }

    public Task<bool> AreHearingAidsConnectedAsync(CancellationToken cancellationToken)
    {
        return Task.FromResult(Offered.Any(system => system.Entity.IsSelected));
    }
}
