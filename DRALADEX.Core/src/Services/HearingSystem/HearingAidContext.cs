/*
 * Holds per-side facts about the paired hearing aids plus pairing, telecare and manufacturer
 * details; nothing here fills or checks them, so each value stays null or default until a caller
 * sets it.
 */
using System;
using Component.Contracts.Models;
using DRALADEX.Core.Interfaces.Services;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.HearingSystem;

/// <summary>
/// What is known of the paired hearing aids (platform, versions, serial numbers, pairing).
/// </summary>
public class HearingAidContext : IHearingAidContext
{
    public Platform? PlatformLeft { get; set; }

    public Platform? PlatformRight { get; set; }

    public Version FirmwareVersionLeft { get; set; }

    public Version FirmwareVersionRight { get; set; }

    public Version RulesetVersionLeft { get; set; }

    public Version RulesetVersionRight { get; set; }

    public string SerialNumberLeft { get; set; }

    public string SerialNumberRight { get; set; }

    public PairingType PairingType { get; set; }

    public bool ConnectedToTelecare { get; set; }

    public string ModelNameLeft { get; set; }

    public string ModelNameRight { get; set; }

    public string ManufacturerName { get; set; }

    /// <summary>
    /// Prefers the left platform and falls back to the right; null when neither side has one.
    /// </summary>
    public string PlatformString => (PlatformLeft ?? PlatformRight)?.ToString();
}
