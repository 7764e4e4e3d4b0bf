/*
 * An internal contract that decodes raw characteristic bytes into model values. Every method takes
 * the characteristic Guid and the bytes as IReadOnlyList<byte> and returns one typed value
 * synchronously. Some decoders need more than the bytes. Sound balance takes the sound control
 * shape byte. Streaming source takes the Platform and an IStreamingSourceParser, and volume takes
 * the Platform and a firmware Version.
 */
using System;
using System.Collections.Generic;
using BleWrapper.Core.Internals.Manager;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Contracts
{
    // ReSharper disable once InconsistentNaming
    internal interface IActiveProgramInfoProtocol
    {
        AcousticAddress ToArcAddress(Guid characteristicId, IReadOnlyList<byte> data);
        CrosVolume ToCrosVolume(Guid characteristicId, IReadOnlyList<byte> data);
        MicrophoneVolume ToMicrophoneVolume(Guid characteristicId, IReadOnlyList<byte> data);
        AudioShoeState ToAudioShoeDetected(Guid characteristicId, IReadOnlyList<byte> data);
        BabyBoomer ToBabyBoomerState(Guid characteristicId, IReadOnlyList<byte> data);
        BatteryLevel ToBatteryLevel(Guid characteristicId, IReadOnlyList<byte> data);
        BeepInterval ToLowBatteryInterval(Guid characteristicId, IReadOnlyList<byte> data);
        Delay ToPowerOnDelay(Guid characteristicId, IReadOnlyList<byte> data);
        BondedAccessories ToBondedAccessories(Guid characteristicId, IReadOnlyList<byte> data);
        IntelliZoomPosition ToIntelliZoomState(Guid characteristicId, IReadOnlyList<byte> data);
        bool ToNewFitBitDataDataAvailable(Guid characteristicId, IReadOnlyList<byte> data);
        /// <summary>
        /// The return type is qualified as Manager.MaskModeManager.MaskMode, so this contract
        /// refers to that declaration rather than to a Models type.
        /// </summary>
        Manager.MaskModeManager.MaskMode ToMaskModeState(Guid characteristicId, IReadOnlyList<byte> data);
        MicrophoneState ToMicrophoneMuted(Guid characteristicId, IReadOnlyList<byte> data);
        NeleState ToNeleState(Guid characteristicId, IReadOnlyList<byte> data);
        OperationTimer ToOperationTimer(Guid characteristicId, IReadOnlyList<byte> data);
        ProgramId ToProgram(Guid characteristicId, IReadOnlyList<byte> data);
        /// <summary>
        /// soundControlShape has the same byte type that
        /// IBleSoundBalanceManager.GetSoundControlShapeAsync returns, and a caller must supply it
        /// to decode a balance.
        /// </summary>
        SoundBalance ToSoundBalance(Guid characteristicId, IReadOnlyList<byte> data, byte soundControlShape);
        SystemSounds ToSystemSounds(Guid characteristicId,
            IReadOnlyList<byte> data);
        StreamingSource ToStreamingSource(Guid characteristicId, IReadOnlyList<byte> data, Platform platform,
            IStreamingSourceParser streamingSourceParser);
        TeleAudiology ToEqualizerBands(Guid characteristicId, IReadOnlyList<byte> data);
        TeleCoilState ToTeleCoilState(Guid characteristicId, IReadOnlyList<byte> data);
        TinnitusVolume ToTinnitusVolume(Guid characteristicId, IReadOnlyList<byte> data);
        Volume ToVolume(Guid characteristicId, IReadOnlyList<byte> data,
            Platform platform,
            Version firmwareVersion);
        SlnfInfo ToSlnfInfo(Guid characteristicId, IReadOnlyList<byte> data);
    }
}
