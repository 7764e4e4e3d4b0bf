/*
 * Answers digital-assistant queries and writes for one simulated hearing system by reading and
 * changing its DigitalAssistant rows, one per side, in the simulation database. Each call looks up
 * the side's row afresh, so nothing is cached between calls. Every write goes through one helper
 * that loads the row, applies a change and stores it. User offsets are kept as JSON strings and
 * merged band by band on each write. The context read unpacks them, with the stored strengths and
 * streaming settings, into one context object, while the hardware type and streamed source come
 * from the side's discovery and streaming rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Component.DigitalAssistant.Configuration.Fitting;
using Component.DigitalAssistant.Wrapper.Model;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.NaturalFocus;
using Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection;
using WSA.Foundation.Bluetooth.DigitalAssistant.Simulation.Persistency;
using WSA.Foundation.Shared.Abstractions.Models;
using Sbss = Component.DigitalAssistant.Models.Sbss;

namespace WSA.Foundation.Bluetooth.DigitalAssistant.Simulation;

/// <summary>
/// The digital assistant data of a simulated hearing system, kept in its DigitalAssistant rows; none
/// without a digital-assistant simulation.
/// </summary>
public class SimulatedDigitalAssistant : IDigitalAssistantExtension
{
    private readonly IDatabaseFacade _database;
    /// <summary>
    /// Each table holds the rows of all simulated systems, so every query filters by this id and
    /// the side.
    /// </summary>
    private readonly int _hearingSystemId;

    public SimulatedDigitalAssistant(IDatabaseFacade database, int hearingSystemId)
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
    }

    /// <summary>
    /// Gives the first matching row, or null when the side has none; each getter turns null into
    /// false or Guid.Empty.
    /// </summary>
    private async Task<DigitalAssistantEntity> EntityOf(Side side) =>
        (await _database.WhereAsync<DigitalAssistantEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side)).FirstOrDefault();

    /// <summary>
    /// Changes the row of <paramref name="side"/>; false when the side has none.
    /// </summary>
    private async Task<bool> UpdateAsync(Side side, Action<DigitalAssistantEntity> change)
    {
        var entity = await EntityOf(side);
        if (entity == null)
        {
            return false;
        }

        // The change edits the loaded object in place; nothing is stored until the update below,
        // which counts as success only if exactly one row was updated.
        change(entity);
        return await _database.UpdateAsync(entity) == 1;
    }

    public async Task<bool> IsAvailableAsync(Side side, CancellationToken cancellationToken = default) => (await EntityOf(side))?.IsAvailableAsync ?? false;

    public async Task<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken = default) => (await EntityOf(side))?.IsEnabled ?? false;

    public async Task<Guid> GetIdAsync(Side side, CancellationToken cancellationToken = default) => (await EntityOf(side))?.DigitalAssistantId ?? Guid.Empty;

    /// <summary>
    /// Both flag methods go through UpdateAsync, so a missing row gives false rather than an error.
    /// </summary>
    public Task<bool> WasChangedAsync(Side side, CancellationToken cancellationToken = default) => UpdateAsync(side, x => x.SettingsChanged = true);

    public Task<bool> ResetChangedAsync(Side side, CancellationToken cancellationToken = default) => UpdateAsync(side, x => x.SettingsChanged = false);

    public Task<bool> ResetUserConfigurableFeatureAsync(Side side, CancellationToken cancellationToken = default)
    {
        return UpdateAsync(side, x =>
        {
            // Null offsets and null streaming settings stand for their fitted values, so clearing
            // them and copying the fitted strengths back restores the fitting.
            x.CbfsGainOffsets = x.CbfsCr1Offsets = x.CbfsCr2Offsets = x.Sbss = null;
            x.NaturalFocusStrength = x.FittedNaturalFocusStrength;
            x.OwnVoiceStrength = x.FittedOwnVoiceStrength;
        });
    }

    public Task<bool> SetActorSettingsAsync(ActorSettings actorSettings, Side side, CancellationToken cancellationToken = default)
    {
        return UpdateAsync(side, x =>
        {
            // Only the bands that the write names change; a null category leaves the stored string
            // untouched.
            x.CbfsGainOffsets = Merge(x.CbfsGainOffsets, actorSettings.CBFS_GainOffsets);
            x.CbfsCr1Offsets = Merge(x.CbfsCr1Offsets, actorSettings.CBFS_CR1Offsets);
            x.CbfsCr2Offsets = Merge(x.CbfsCr2Offsets, actorSettings.CBFS_CR2Offsets);
            // The streaming settings are replaced whole, not merged.
            x.Sbss = actorSettings.Sbss == null ? x.Sbss : JsonSerializer.Serialize(actorSettings.Sbss);
            // PresetNumber gives null for a missing strength, which keeps the current one;
            // "Step05" stores 5.
            x.NaturalFocusStrength = PresetNumber(actorSettings.NaturalFocusStrength) ?? x.NaturalFocusStrength;
            x.OwnVoiceStrength = PresetNumber(actorSettings.OwnVoiceStrength) ?? x.OwnVoiceStrength;
            // Any write marks the settings changed, even one whose fields are all null.
            x.SettingsChanged = true;
        });
    }

    public async Task<DigitalAssistantContextInformationDto> GetContextInformationAsync(Side side, int retries, CancellationToken cancellationToken = default)
    {
        var entity = await EntityOf(side);
        if (entity == null)
        {
            // When the side has no row, the result is null, not an empty context.
            return null;
        }

        // The stored strength numbers are cast straight into the enums, so they must match those
        // enums' numeric values; CBFS is reported enabled whatever is stored.
        var context = new DigitalAssistantContextInformationDto
        {
            DigitalAssistantGuid = entity.DigitalAssistantId,
            IsDigitalAssistantEnabled = entity.IsEnabled,
            DigitalAssistantSettingsChanged = entity.SettingsChanged,
            IsCbfsEnabled = true,
            NaturalFocusStrengthPreset = (NaturalFocusStrengthPreset)entity.NaturalFocusStrength,
            OvdStrength = (OvdStrength)entity.OwnVoiceStrength
        };

        // A null string stands for no changes and is read as a freshly constructed offset object;
        // Copy skips any band dictionary that is null.
        var gain = Offsets(entity.CbfsGainOffsets);
        var cr1 = Offsets(entity.CbfsCr1Offsets);
        var cr2 = Offsets(entity.CbfsCr2Offsets);
        Copy(gain.Relax, context.CbfsGainOffsetsRelax);
        Copy(gain.Challenging, context.CbfsGainOffsetsChallenging);
        Copy(gain.Music, context.CbfsGainOffsetsMusic);
        Copy(gain.Car, context.CbfsGainOffsetsCar);
        Copy(cr1.Relax, context.CbfsCr1OffsetsRelax);
        Copy(cr1.Challenging, context.CbfsCr1OffsetsChallenging);
        Copy(cr1.Music, context.CbfsCr1OffsetsMusic);
        Copy(cr1.Car, context.CbfsCr1OffsetsCar);
        Copy(cr2.Relax, context.CbfsCr2OffsetsRelax);
        Copy(cr2.Challenging, context.CbfsCr2OffsetsChallenging);
        Copy(cr2.Music, context.CbfsCr2OffsetsMusic);
        Copy(cr2.Car, context.CbfsCr2OffsetsCar);

        // Without stored streaming settings, the context's streaming fields keep their initial
        // values. A category missing from the JSON reads as disabled, with 0 attenuation and 0
        // gain.
        if (entity.Sbss != null)
        {
            var sbss = JsonSerializer.Deserialize<Sbss>(entity.Sbss);
            context.NearEndListeningEnhancementUserDisable = sbss.NearEndListeningEnhancementUserDisable;
            context.SbssMicAttenuationForAudioStreamingEnable = sbss.Audio?.MicAttenuationEnable ?? false;
            context.SbssMicAttenuationForAudioStreaming = sbss.Audio?.MicAttenuation ?? 0;
            context.SbssGainOffsetAudio = sbss.Audio?.GainOffsets ?? 0;
            context.SbssMicAttenuationForTelephoneStreamingEnable = sbss.Telephone?.MicAttenuationEnable ?? false;
            context.SbssMicAttenuationForTelephoneStreaming = sbss.Telephone?.MicAttenuation ?? 0;
            context.SbssGainOffsetTelephone = sbss.Telephone?.GainOffsets ?? 0;
            context.SbssMicAttenuationForTvStreamingEnable = sbss.TV?.MicAttenuationEnable ?? false;
            context.SbssMicAttenuationForTvStreaming = sbss.TV?.MicAttenuation ?? 0;
            context.SbssGainOffsetTv = sbss.TV?.GainOffsets ?? 0;
        }

        return context;
    }

    /// <summary>
    /// The hearing-instrument type of the side's discovery information.
    /// </summary>
    public async Task<HearingInstrumentTypeIdentifierDto> GetHiTypeAsync(Side side, CancellationToken cancellationToken = default)
    {
        var rows = await _database.WhereAsync<DiscoveryInformationEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side);
        // With no discovery row, FirstOrDefault yields 0, so the type reads as 0.
        return new HearingInstrumentTypeIdentifierDto { IdentifiedHiTypeLow = (uint)rows.Select(x => x.HiType).FirstOrDefault() };
    }

    public async Task<(bool, StreamedSource)> GetStreamedSourceAsync(Side side, CancellationToken cancellationToken = default)
    {
        var rows = await _database.WhereAsync<StreamingEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side);
        // When there is no streaming row, the enum's default value goes through the same switch;
        // any source without a mapping counts as none.
        var source = rows.Select(x => x.CurrentSource).FirstOrDefault() switch
        {
            StreamingSource.TvBox => ActiveStreamedSource.Tv,
            StreamingSource.PhoneClip => ActiveStreamedSource.Phone,
            StreamingSource.AudioShoeboxPro => ActiveStreamedSource.Audio,
            _ => ActiveStreamedSource.None
        };

        // A streamed source is always reported as started by this side itself.
        return source == ActiveStreamedSource.None ? (false, null) : (true, new StreamedSource { Source = source, OriginatorIsSelf = true });
    }

    /// <summary>
    /// Null JSON means nothing was written yet, and it is read as a new default offset object.
    /// </summary>
    private static ClassBasedFrequencyOffset Offsets(string json) =>
        json == null ? new ClassBasedFrequencyOffset() : JsonSerializer.Deserialize<ClassBasedFrequencyOffset>(json);

    /// <summary>
    /// The stored offsets with the bands that <paramref name="written"/> holds replaced; null when both are null.
    /// </summary>
    private static string Merge(string stored, ClassBasedFrequencyOffset written)
    {
        // A write without this category keeps the stored string as it is, null included.
        if (written == null)
        {
            return stored;
        }

        var offsets = Offsets(stored);
        offsets.Relax = Merge(offsets.Relax, written.Relax);
        offsets.Challenging = Merge(offsets.Challenging, written.Challenging);
        offsets.Music = Merge(offsets.Music, written.Music);
        offsets.Car = Merge(offsets.Car, written.Car);
        // Once anything was written the result is JSON, even when every written band set was null.
        return JsonSerializer.Serialize(offsets);
    }

    private static IDictionary<ClassBasedFrequencyOffsetBands, int> Merge(IDictionary<ClassBasedFrequencyOffsetBands, int> stored, IDictionary<ClassBasedFrequencyOffsetBands, int> written)
    {
        // Builds a new dictionary from the stored bands. Written bands then overwrite matching
        // keys and leave the others in place: stored values 2 and 1 for two bands, with the second
        // written as -3, give 2 and -3. When both are null the result is an empty dictionary.
        var merged = stored == null ? new Dictionary<ClassBasedFrequencyOffsetBands, int>() : new Dictionary<ClassBasedFrequencyOffsetBands, int>(stored);
        foreach (var band in written ?? new Dictionary<ClassBasedFrequencyOffsetBands, int>())
        {
            merged[band.Key] = band.Value;
        }

        return merged;
    }

    private static void Copy(IDictionary<ClassBasedFrequencyOffsetBands, int> offsets, IDictionary<ClassBasedFrequencyBands, int> context)
    {
        foreach (var band in offsets ?? new Dictionary<ClassBasedFrequencyOffsetBands, int>())
        {
            // Each offset band is mapped to the context's band type by its numeric value, so both
            // enums must number their bands alike; an existing key is overwritten.
            context[(ClassBasedFrequencyBands)(int)band.Key] = band.Value;
        }
    }

    /// <summary>
    /// The number of a strength as the assistant names it: "Step05" (StrengthPreset) is 5, "Set3"
    /// (OwnVoiceDetectionStrength) is 3, "None" is 0 and a bare number stands for itself; null for no setting.
    /// </summary>
    private static int? PresetNumber(string strength)
    {
        if (strength == null)
        {
            return null;
        }

        // Takes the run of trailing digits: "Step05" reversed is "50petS", the run is "50", which
        // reversed back is "05" and parses as 5.
        string digits = new string(strength.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray());
        // A strength with no trailing digit, such as "None", gives 0.
        return digits.Length == 0 ? 0 : int.Parse(digits);
    }
}
