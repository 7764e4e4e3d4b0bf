using System;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class DiscoveryInformationCreator : EntityCreator<DiscoveryInformationEntity>
{
    public DiscoveryInformationCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
        : base(database, hearingSystemEntity)
    {
    }

    protected override void FillEntity(DiscoveryInformationEntity left, DiscoveryInformationEntity right)
    {
        foreach (var entity in new[] { left, right })
        {
            entity.HearingAidId = Guid.NewGuid();
            entity.Name = "Simulation";
            entity.SerialNumber = $"SIM{HearingSystemEntity.Id}{(entity.Side == Side.Left ? "L" : "R")}";
            entity.Brand = Brand.Unknown;
            entity.IsConfiguredBinaural = true;
        }
    }
}
