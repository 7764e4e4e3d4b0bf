/*
 * Holds metadata for one hearing-aid telemetry readout and gives it value equality. The fields are
 * the identifier, the readout times, left and right firmware and ruleset versions, platform, brand
 * and type. Equals splits the comparison across four private helpers that must all pass, and
 * GetHashCode hashes the same ten properties, so equal instances hash alike.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using WSA.Foundation.Shared.Abstractions.Models;
using Component.Branding.Abstractions.Enums;
using Foundation.Core.LegacyTypes;

namespace DRALADEX.Core.ReadOutDataLogging.Models
{
    [ExcludeFromCodeCoverage]
    public sealed class TelemetryMetaData : IEquatable<TelemetryMetaData>
    {
        public string Upid { get; set; }
        public DateTime CurrentReadoutTime { get; set; }
        public DateTime LastReadoutTime { get; set; }
        public Version FirmwareVersionLeft { get; set; }
        public Version FirmwareVersionRight { get; set; }
        public Version RulesetVersionLeft { get; set; }
        public Version RulesetVersionRight { get; set; }
        public Platform HearingAidPlatform { get; set; }
        public EnumBrand HearingAidBrand { get; set; }
        public string HearingAidType { get; set; }

        public bool Equals(TelemetryMetaData other)
        {
            // Equals(object) relies on this null check, because `as` turns an argument of another
            // type into null.
            if (other == null)
            {
                return false;
            }

            // The && operators short-circuit, so once one group differs the later groups are not
            // compared.
            return AreUpidAndTimestampsEqual(other) && AreFirmwareVersionsEqual(other) &&
                   AreRulesetVersionsEqual(other) && AreDeviceDetailsEqual(other);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as TelemetryMetaData);
        }

        private bool AreUpidAndTimestampsEqual(TelemetryMetaData other)
        {
            // String == compares ordinally, so two null Upids count as equal. DateTime == compares
            // ticks only and ignores Kind.
            return Upid == other.Upid &&
                   CurrentReadoutTime == other.CurrentReadoutTime &&
                   LastReadoutTime == other.LastReadoutTime;
        }

        private bool AreFirmwareVersionsEqual(TelemetryMetaData other)
        {
            // Static object.Equals treats two nulls as equal and one null as unequal. Otherwise it
            // uses Version.Equals, which compares component values.
            return Equals(FirmwareVersionLeft, other.FirmwareVersionLeft) &&
                   Equals(FirmwareVersionRight, other.FirmwareVersionRight);
        }

        private bool AreRulesetVersionsEqual(TelemetryMetaData other)
        {
            return Equals(RulesetVersionLeft, other.RulesetVersionLeft) &&
                   Equals(RulesetVersionRight, other.RulesetVersionRight);
        }

        private bool AreDeviceDetailsEqual(TelemetryMetaData other)
        {
            return HearingAidPlatform == other.HearingAidPlatform &&
                   HearingAidBrand == other.HearingAidBrand &&
                   HearingAidType == other.HearingAidType;
        }

        public override int GetHashCode()
        {
            // HashCode.Combine accepts at most eight values, so the ten properties are hashed as
            // two groups of five and then combined. Because the properties are settable, changing
            // one after the object is stored in a hash-based collection makes it unfindable.
            int hashCode1 = HashCode.Combine(Upid, CurrentReadoutTime, LastReadoutTime,
                FirmwareVersionLeft, FirmwareVersionRight);
            int hashCode2 = HashCode.Combine(RulesetVersionLeft, RulesetVersionRight,
                HearingAidPlatform, HearingAidBrand, HearingAidType);
            return HashCode.Combine(hashCode1, hashCode2);
        }
    }
}
