/*
 * Decodes the fixed-layout byte payload of an Active Program Info characteristic into typed
 * hearing-aid settings. Every public reader follows the same path. The characteristic GUID is
 * mapped to a layout major version from 1 to 5, or to 0 if it is not recognised. SanityCheck then
 * enforces the payload length for that layout, and a switch on the major version picks the byte,
 * shift and mask for the field, or throws when that layout lacks the field. The class holds no
 * state, so the readers can be called in any order. Several readers pull different bit fields out
 * of the same byte, so any change to one mask must be checked against its neighbours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.Manager.MaskModeManager;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Utilities.Volume;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Manager.ProtocolsManager
{
    /// <summary>
    /// A class for reading Active Program Information Characteristic Bytes
    /// </summary>
    internal class ActiveProgramInfoProtocol : IActiveProgramInfoProtocol
    {
        /// <summary>
        /// Holds no fields or dependencies; every reader works only from its arguments, so one
        /// instance can decode payloads from any of the five layouts.
        /// </summary>
        public ActiveProgramInfoProtocol()
        {
        }

        /// <summary>
        /// Gets the active Acoustic Address
        /// </summary>
        public AcousticAddress ToArcAddress(Guid characteristicId, IReadOnlyList<byte> data)
        {
            // The layout is chosen from the characteristic GUID alone, never from the payload; an
            // unrecognised GUID yields major 0, which falls through to the default branch below.
            var version = GetActiveProgramInfoVersion(characteristicId);
            // Runs before any indexing, so a payload of the wrong length fails with
            // ArgumentException rather than an index error; for major 0 it checks nothing and the
            // switch throws instead.
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // Layout 1 has no acoustic address field, so the request is reported as
                    // unsupported rather than as an unknown layout.
                    throw new ActiveProgramInfoVersionDoesNotSupportException(version);
                case 2:
                case 3:
                case 4:
                case 5:
                    // The address is the low nibble of byte 16, giving 0 to 15; layouts 2 to 5
                    // must be exactly 20 bytes long, so index 16 is always present.
                    return new AcousticAddress((byte) (data[16] & 0x0F));
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the CROS Volume
        /// </summary>
        public CrosVolume ToCrosVolume(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // Layout 1 keeps the CROS position in the low nibble of byte 10, while layouts
                    // 2 to 5 move it one byte earlier, to byte 9; the layout version is also
                    // handed to FromPosition.
                    return CrosVolume.FromPosition((byte)(data[10] & 0x0F), version);
                case 2:
                case 3:
                case 4:
                case 5:
                    return CrosVolume.FromPosition((byte)(data[9] & 0x0F), version);
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the Microphone Volume
        /// </summary>
        public MicrophoneVolume ToMicrophoneVolume(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // Microphone volume shares its byte with CROS volume and takes the high
                    // nibble, shifted down to 0 to 15; for example, 0xA3 gives CROS position 3 and
                    // microphone position 10.
                    return MicrophoneVolume.FromPosition((byte)((data[10] & 0xF0) >> 4));
                case 2:
                case 3:
                    return MicrophoneVolume.FromPosition((byte) ((data[9] & 0xF0) >> 4));
                case 4:
                case 5:
                    // Layouts 4 and 5 reject this field, even though they still carry CROS volume
                    // in the low nibble of byte 9.
                    throw new ActiveProgramInfoVersionDoesNotSupportException(version);
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the DORVINIX Audio Shoe Detection State (On or Off)
        /// </summary>
        public AudioShoeState ToAudioShoeDetected(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    // Bit 4 of byte 1 in every known layout. The same byte carries sound balance
                    // in its low nibble and the telecoil flag in bit 5.
                    var value = (data[1] >> 4) & 0x01;
                    return value == 1 ? AudioShoeState.On : AudioShoeState.Off;
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the DORVINIX Baby Boomer State (On or Off)
        /// </summary>
        public BabyBoomer ToBabyBoomerState(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                case 2:
                case 3:
                    throw new ActiveProgramInfoVersionDoesNotSupportException(version);
                case 4:
                case 5:
                    // This is a two-bit field from bits 5 and 6 of byte 3, giving 0 to 3. Values 0
                    // to 2 are cast directly and 3 falls back to Off. ToMaskModeState reads these
                    // same two bits.
                    var value = (data[3] >> 5) & 0x03;
                    return value <= 2 ? (BabyBoomer)value : BabyBoomer.Off;
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the DORVINIX battery level in percent
        /// </summary>
        public BatteryLevel ToBatteryLevel(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // Layout 1 masks six bits, so raw values from 8 to 63 reach the helper and
                    // make it throw InvalidValueException. Layouts 2 to 5 mask only three bits, so
                    // the helper always finds a match for them.
                    return ToBatteryLevel((byte)(data[4] & 0x3F));
                case 2:
                case 3:
                case 4:
                case 5:
                    return ToBatteryLevel((byte)(data[4] & 0x07));
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Helper function to read the DORVINIX battery level.
        /// </summary>
        private BatteryLevel ToBatteryLevel(byte value)
        {
            // Maps a three-bit code to a percentage in uneven steps: codes 1 and 2 step by 10,
            // codes 3 to 5 by 20, and codes 6 and 7 by 10 again. For example, code 3 gives 40 and
            // code 6 gives 90.
            switch (value)
            {
                case 0:
                    return new BatteryLevel(0);
                case 1:
                    return new BatteryLevel(10);
                case 2:
                    return new BatteryLevel(20);
                case 3:
                    return new BatteryLevel(40);
                case 4:
                    return new BatteryLevel(60);
                case 5:
                    return new BatteryLevel(80);
                case 6:
                    return new BatteryLevel(90);
                case 7:
                    return new BatteryLevel(100);
                default:
                    throw new InvalidValueException(string.Format("Battery value is unknown: {0}", value));
            }
        }

        /// <summary>
        /// Gets the reading of Low Battery Interval.
        /// </summary>
        public BeepInterval ToLowBatteryInterval(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // Layout 1 keeps the interval in bits 6 and 7 of byte 4, just above its
                    // six-bit battery field.
                    return (BeepInterval)((data[4] >> 6) & 0x03);
                case 2:
                case 3:
                case 4:
                case 5:
                    // In layouts 2 to 5, byte 4 packs battery in bits 0 to 2, this interval in
                    // bits 3 and 4, and the power-on delay in bits 5 to 7. For example, 0xB3 gives
                    // battery code 3, interval 2 and delay 5.
                    return (BeepInterval)((data[4] >> 3) & 0x03);
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Returns a value indicating the delay to power on the hearing aids based on telecoil switch movements.
        /// </summary>
        public Delay ToPowerOnDelay(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    throw new ActiveProgramInfoVersionDoesNotSupportException(version);
                case 2:
                case 3:
                case 4:
                case 5:
                    // Takes the top three bits of byte 4, giving 0 to 7, and casts them to Delay.
                    return (Delay)((data[4] >> 5) & 0x07);
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Returns information of the numbers of bonded devices is serving and hardware or software streaming setup.
        /// </summary>
        /// <returns>Information of the numbers of bonded devices is serving</returns>
        public BondedAccessories ToBondedAccessories(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                case 2:
                    throw new ActiveProgramInfoVersionDoesNotSupportException(version);
                case 3:
                case 4:
                case 5:
                    // The low nibble of byte 17 is the count (0 to 15) and bit 4 is the flag; for
                    // example, 0x13 gives 3 and true. Only layouts 3 to 5 are read here; layouts 1
                    // and 2 are rejected before byte 17 is touched.
                    return new BondedAccessories(data[17] & 0x0F, (data[17] & 0x10) >> 4 != 0);
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the IntelliZoom state position.
        /// </summary>
        public IntelliZoomPosition ToIntelliZoomState(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // Version 1 keeps the tinnitus volume in the low nibble of byte 2, so
                    // IntelliZoom is its high nibble.
                    return (IntelliZoomPosition)((data[2] >> 4) & 0x0F);
                case 2:
                case 3:
                case 4:
                case 5:
                    // In layouts 2 to 5, IntelliZoom takes bits 2 to 5 of byte 2. Bits 0 and 1
                    // hold the upper half of the tinnitus position, and bits 6 and 7 hold the
                    // receiver and microphone mute flags. For example, 0x3C gives 15.
                    var value = (data[2] >> 2) & 0x0F;
                    return (IntelliZoomPosition)value;
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the SLNF info
        /// </summary>
        public SlnfInfo ToSlnfInfo(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    throw new ActiveProgramInfoVersionDoesNotSupportException(version);
                case 2:
                case 3:
                case 4:
                case 5:
                    // SLNF is the low nibble of byte 3, cast directly to SlnfInfo as a value from
                    // 0 to 15.
                    var value = data[3] & 0x0F;
                    return (SlnfInfo)value;
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the New Data Status for FitBit Last Data characteristic.
        /// </summary>
        public bool ToNewFitBitDataDataAvailable(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // Layout 1 keeps the new-data flag in bit 3 of byte 5 and layouts 2 to 4 keep
                    // it in bit 0; layout 5 rejects the field.
                    return ((data[5] >> 3) & 0x01) == 1;
                case 2:
                case 3:
                case 4:
                    return (data[5] & 0x01) == 1;
                case 5:
                    throw new ActiveProgramInfoVersionDoesNotSupportException(version);
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Returns the state of MaskMode.
        /// </summary>
        public MaskMode ToMaskModeState(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                case 2:
                case 3:
                    throw new ActiveProgramInfoVersionDoesNotSupportException(version);
                case 4:
                case 5:
                    var value = (data[3] >> 5) & 0x03;
                    // Reads the same two bits of byte 3 as ToBabyBoomerState, but here only a raw
                    // 3 means On, and 0 to 2 all mean Off.
                    return value == 3 ? MaskMode.On : MaskMode.Off;
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the Microphone State (Muted or Unmuted)
        /// </summary>
        public MicrophoneState ToMicrophoneMuted(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // Layout 1 keeps the muted flag in bit 6 of byte 3; layouts 2 to 5 move it to
                    // bit 7 of byte 2.
                    var valueZ2 = ((data[3] >> 6) & 0x01);
                    return valueZ2 == 1 ? MicrophoneState.Muted : MicrophoneState.Unmuted;
                case 2:
                case 3:
                case 4:
                case 5:
                    var value = (data[2] >> 7) & 0x01;
                    return value == 1 ? MicrophoneState.Muted : MicrophoneState.Unmuted;
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the DORVINIX NELE State (On or Off)
        /// </summary>
        public NeleState ToNeleState(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    throw new ActiveProgramInfoVersionDoesNotSupportException(version);
                case 2:
                case 3:
                case 4:
                case 5:
                    // NELE is bit 4 of byte 3, which sits between the SLNF nibble and the two-bit
                    // field at bits 5 and 6.
                    var value = (data[3] >> 4) & 0x01;
                    return value == 1 ? NeleState.On : NeleState.Off;
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the operation timer in seconds
        /// </summary>
        public OperationTimer ToOperationTimer(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // Layout 1 stores a 24-bit little-endian counter in bytes 11 to 13. For
                    // example, bytes 0x10, 0x27, 0x00 give 0x002710, which is 10000; the largest
                    // possible value is 16777215.
                    return new OperationTimer((data[11] & 0xFF) + ((data[12] & 0xFF) << 8) + ((data[13] & 0xFF) << 16));
                case 2:
                case 3:
                case 4:
                case 5:
                    // Layouts 2 to 5 store the same three-byte little-endian value one byte
                    // earlier, in bytes 10 to 12, matching the one-byte shift seen for CROS
                    // volume.
                    return new OperationTimer((data[10] & 0xFF) + ((data[11] & 0xFF) << 8) + ((data[12] & 0xFF) << 16));
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the DORVINIX active program
        /// </summary>
        public ProgramId ToProgram(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    // Takes bits 4 to 6 of byte 0, giving 0 to 7. Bit 7 is ignored, and the low
                    // nibble is the volume position read by ToVolume.
                    return (ProgramId)((data[0] >> 4) & 0x07);
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the DORVINIX sound balance percent.
        /// </summary>
        public SoundBalance ToSoundBalance(Guid characteristicId, IReadOnlyList<byte> data, byte soundControlShape)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    // The position is the low nibble of byte 1; soundControlShape comes from the
                    // caller, not from the payload, and both are passed to FromPosition.
                    return SoundBalance.FromPosition((byte)(data[1] & 0x0F), soundControlShape);
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the Misc system sounds.
        /// </summary>
        public SystemSounds ToSystemSounds(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // Layout 1 reads seven flags from bits 0 to 6 of byte 7 and leaves Loudness
                    // unassigned.
                    return new SystemSounds
                    {
                        HpChange = ToIndicatorEnabled(data[7] & 0x01),
                        PowerOnOff = ToIndicatorEnabled((data[7] >> 1) & 0x01),
                        IntelliZoomUpDownLimit = ToIndicatorEnabled((data[7] >> 2) & 0x01),
                        VcScChange = ToIndicatorEnabled((data[7] >> 3) & 0x01),
                        VcScUpDownLimit = ToIndicatorEnabled((data[7] >> 4) & 0x01),
                        VcScDefault = ToIndicatorEnabled((data[7] >> 5) & 0x01),
                        LowBattery = ToIndicatorEnabled((data[7] >> 6) & 0x01),
                    };
                case 2:
                case 3:
                case 4:
                case 5:
                    // Layouts 2 to 5 read the same seven flags and add Loudness from the low three
                    // bits of byte 8, giving 0 to 7.
                    return new SystemSounds
                    {
                        HpChange = ToIndicatorEnabled(data[7] & 0x01),
                        PowerOnOff = ToIndicatorEnabled((data[7] >> 1) & 0x01),
                        IntelliZoomUpDownLimit = ToIndicatorEnabled((data[7] >> 2) & 0x01),
                        VcScChange = ToIndicatorEnabled((data[7] >> 3) & 0x01),
                        VcScUpDownLimit = ToIndicatorEnabled((data[7] >> 4) & 0x01),
                        VcScDefault = ToIndicatorEnabled((data[7] >> 5) & 0x01),
                        LowBattery = ToIndicatorEnabled((data[7] >> 6) & 0x01),
                        Loudness = (SystemSoundLoudness)(data[8] & 0x07),
                    };
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Returns an inticator enabled or disabled based on the given value.
        /// </summary>
        private static IndicatorEnabled ToIndicatorEnabled(int value)
        {
            // Only an exact 1 counts as Enabled. Every caller passes a single masked bit, so 0 is
            // the only other value that arrives.
            return value == 1 ? IndicatorEnabled.Enabled : IndicatorEnabled.Disabled;
        }

        /// <summary>
        /// Gets connected audio device type
        /// </summary>
        public StreamingSource ToStreamingSource(Guid characteristicId, IReadOnlyList<byte> data,
            Platform platform, IStreamingSourceParser streamingSourceParser)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    // Takes the low five bits of byte 6, giving 0 to 31, and leaves the decoding
                    // to the supplied parser, which also receives the platform.
                    var value = data[6] & 0x1F;
                    return streamingSourceParser.ToStreamingSource((byte) value, platform);
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets TeleAudiologyBands
        /// </summary>
        public TeleAudiology ToEqualizerBands(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // Layout 1 packs four five-bit gains across bytes 14 to 16. Each field is
                    // assembled from its bits and passed to GetTwosComplementValue with a width of
                    // 5.
                    return new TeleAudiology(new Bands
                    {
                        GainBand1 = ComplementsCalculator.GetTwosComplementValue(data[14] & 0x1F, 5), // bits 7-11
                        GainBand2 = ComplementsCalculator.GetTwosComplementValue(((data[14] >> 5) & 0x07) + ((data[15] & 0x03) << 3), 5), // bits 13-17
                        GainBand3 = ComplementsCalculator.GetTwosComplementValue((data[15] >> 2) & 0x1F, 5), // bits 18-22
                        GainBand4 = ComplementsCalculator.GetTwosComplementValue(((data[15] >> 7) & 0x01) + ((data[16] & 0x0F) << 1), 5), // bits 24-28
                    });
                case 2:
                case 3:
                case 4:
                case 5:
                    // Layouts 2 to 5 use the same packing, starting at byte 13. For GainBand2,
                    // byte 13 = 0xE0 supplies the low three bits (7) and byte 14 = 0x01 adds 1
                    // shifted left by 3 (8), so the raw field is 15 before sign conversion.
                    return new TeleAudiology(new Bands
                    {
                        GainBand1 = ComplementsCalculator.GetTwosComplementValue(data[13] & 0x1F, 5), // bits 7-11
                        GainBand2 = ComplementsCalculator.GetTwosComplementValue(((data[13] >> 5) & 0x07) + ((data[14] & 0x03) << 3), 5), // bits 13-17
                        GainBand3 = ComplementsCalculator.GetTwosComplementValue((data[14] >> 2) & 0x1F, 5), // bits 18-22
                        GainBand4 = ComplementsCalculator.GetTwosComplementValue(((data[14] >> 7) & 0x01) + ((data[15] & 0x0F) << 1), 5), // bits 24-28
                    });
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the Telecoil State (On or Off)
        /// </summary>
        public TeleCoilState ToTeleCoilState(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    // Bit 5 of byte 1 in every known layout.
                    var value = (data[1] >> 5) & 0x01;
                    return value == 1 ? TeleCoilState.On : TeleCoilState.Off;
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the Tinnitus Volume
        /// </summary>
        public TinnitusVolume ToTinnitusVolume(Guid characteristicId, IReadOnlyList<byte> data)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // Layout 1 reads the position directly from the low nibble of byte 2.
                    return TinnitusVolume.FromPosition((byte)(data[2] & 0x0F));
                case 2:
                case 3:
                case 4:
                case 5:
                    // Layouts 2 to 5 split the four-bit position: bits 6 and 7 of byte 1 are its
                    // low two bits, and bits 0 and 1 of byte 2 are its high two. For example, byte
                    // 1 = 0x80 gives 2 and byte 2 = 0x01 gives 4, so the position is 6.
                    return TinnitusVolume.FromPosition((byte)(((data[1] >> 6) & 0x03) + ((data[2] & 0x03) << 2)));
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the Hearing Aid Volume
        /// </summary>
        public Volume ToVolume(Guid characteristicId, IReadOnlyList<byte> data, Platform platform, Version firmwareVersion)
        {
            var version = GetActiveProgramInfoVersion(characteristicId);
            SanityCheck(version, data);
            switch (version.Major)
            {
                case 1:
                    // The position is the low nibble of byte 0, and the receiver bit is inverted,
                    // so a set bit means Unmuted. Layout 1 takes this bit from bit 5 of byte 3;
                    // the shift binds tighter than the mask.
                    return Volume.FromPosition((byte)(data[0] & 0x0F), (data[3] >> 5 & 0x01) == 1 ? ReceiverMute.Unmuted : ReceiverMute.Muted, platform, firmwareVersion);
                case 2:
                case 3:
                case 4:
                case 5:
                    // Layouts 2 to 5 take the receiver bit from bit 6 of byte 2, next to the
                    // microphone mute flag in bit 7.
                    return Volume.FromPosition((byte)(data[0] & 0x0F), (data[2] >> 6 & 0x01) == 1 ? ReceiverMute.Unmuted : ReceiverMute.Muted, platform, firmwareVersion);
                default:
                    throw new UnknownActiveProgramInfoVersionException(version);
            }
        }

        /// <summary>
        /// Gets the version of the Active Program Info characteristic for the selected GUID.
        /// </summary>
        private Version GetActiveProgramInfoVersion(Guid characteristic)
        {
            // XEn characteristic bytes
            if (characteristic.Equals(Guid.Parse("8b8225e0-0f0c-40bb-b422-3770fa72a864")))
            {
                // Each of the five known GUIDs maps to its own major version with minor 0; the
                // readers only ever switch on Major.
                return new Version(1, 0);
            }

            // Combox characteristic bytes
            if (characteristic.Equals(Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49")))
            {
                return new Version(2, 0);
            }

            // Tinti characteristic bytes
            if (characteristic.Equals(Guid.Parse("c8f7a5ab-21b2-45b8-87f8-bd49a13eff49")))
            {
                return new Version(3, 0);
            }

            // Prato characteristic bytes
            if (characteristic.Equals(Guid.Parse("c8f79346-21b2-45b8-87f8-bd49a13eff49")))
            {
                return new Version(4, 0);
            }

            // Vigo characteristic bytes
            if (characteristic.Equals(Guid.Parse("c8f7ac86-21b2-45b8-87f8-bd49a13eff49")))
            {
                return new Version(5, 0);
            }

            // Any other GUID, including Guid.Empty, gives 0.0. No layout uses major 0, so every
            // public reader passes SanityCheck and then throws
            // UnknownActiveProgramInfoVersionException.
            return new Version(0, 0);
        }

        /// <summary>
        /// This method validates the data parameter based on the version.
        /// The method throws an ArgumentException if the data parameter does not match the validation test.
        /// </summary>
        private void SanityCheck(Version version, IReadOnlyCollection<byte> data)
        {
            // There is no default branch, so major 0 passes without a length check and the calling
            // reader's switch throws instead.
            switch (version.Major)
            {
                case 1:
                    // Layout 1 accepts 17 to 20 bytes. Seventeen is the fewest that cover index
                    // 16, the highest index any layout-1 reader touches (GainBand4 in
                    // ToEqualizerBands).
                    if (data.Count < 17 || data.Count > 20)
                    {
                        throw new ArgumentException(string.Format("Length of active program info is: {0}", data.Count));
                    }
                    break;

                case 2:
                case 3:
                case 4:
                case 5:
                    // Layouts 2 to 5 require exactly 20 bytes, which covers byte 17, the highest
                    // index read, in ToBondedAccessories.
                    if (data.Count != 20)
                    {
                        throw new ArgumentException(string.Format("Length of active program info is: {0}", data.Count));
                    }
                    break;
            }
        }
    }
}
