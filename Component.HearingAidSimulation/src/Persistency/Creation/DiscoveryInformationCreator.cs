using System;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class DiscoveryInformationCreator : EntityCreator<DiscoveryInformationEntity>
{
    /// <summary>
    /// No simulation names its platform: the lowest one whose program names the app can map and that carries the
    /// digital assistant the default simulation offers (the app offers it above D10).
    /// </summary>
    private const Platform PlainestPlatform = Platform.Platform11FlexSoundProD;

    /// <summary>
    /// No simulation names its firmware: the plainest version.
    /// </summary>
    private const string PlainestFirmwareVersion = "1.0";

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
            entity.Platform = PlainestPlatform;
            entity.FirmwareVersion = PlainestFirmwareVersion;
        }
    }
}
