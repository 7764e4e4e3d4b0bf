using System;
using Component.HearingAidSimulation.Abstraction.Entities;
using SQLite;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[Table("DiscoveryInformation")]
public class DiscoveryInformationEntity : HearingAidEntity
{
    public Guid HearingAidId { get; set; }

    public string Name { get; set; }

    public string SerialNumber { get; set; }

    public Brand Brand { get; set; }

    public int HiType { get; set; }

    public bool IsConfiguredBinaural { get; set; }

    public Platform Platform { get; set; }

    /// <summary>
    /// The firmware version as "major.minor".
    /// </summary>
    public string FirmwareVersion { get; set; }

    /// <summary>
    /// The acoustic (tone) address the app last wrote to this side; 0 until one was written.
    /// </summary>
    public int AcousticAddress { get; set; }
}
