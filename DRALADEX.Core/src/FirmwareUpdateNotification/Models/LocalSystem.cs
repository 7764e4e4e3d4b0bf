/*
 * Mutable record of app and hearing-aid details that keeps each side's firmware version in one
 * dictionary so the lowest can be derived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.FirmwareUpdateNotification.Models;

public record LocalSystem
{
    /// <summary>
    /// Both sides start as null so the side getters work before any version is set.
    /// </summary>
    private readonly Dictionary<Side, Version> _firmwareVersions = new Dictionary<Side, Version>
    {
        { Side.LEFT, null },
        { Side.RIGHT, null }
    };

    public string AppBrand { get; set; }

    public Version AppVersion { get; set; }

    public string FittingCountry { get; set; }

    public string HearingAidPlatform { get; set; }

    /// <summary>
    /// LINQ Min skips null Versions: left 2.1 and right null gives 2.1, and both null gives null.
    /// </summary>
    public Version LowestFirmwareVersion => _firmwareVersions.Values.Min();

    public Version LeftFirmwareVersion
    {
        get => _firmwareVersions[Side.LEFT];
        set => _firmwareVersions[Side.LEFT] = value;
    }

    public Version RightFirmwareVersion
    {
        get => _firmwareVersions[Side.RIGHT];
        set => _firmwareVersions[Side.RIGHT] = value;
    }
}
