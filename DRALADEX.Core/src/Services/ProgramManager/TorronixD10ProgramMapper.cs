/*
 * Builds the Torronix D10 list: the common programs plus ear protection, audio input, Bluetooth
 * phone, streaming audio, EasyTek FM and cross phone. Unlike the other mappers, it resolves every
 * pnl and model first and only then adds them, in the same order. The result matches adding each
 * one at once, because nothing added here is read back in between.
 */
using Component.Contracts;
using Component.RemoteControl.Models;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.ProgramManager;

/// <summary>
/// Mapper for D10 devices on the Torronix protocol. It lists the common programs plus six
/// D10-specific ones.
/// </summary>
public class TorronixD10ProgramMapper : BaseProgramMapper, IProgramMapper
{ 
    public TorronixD10ProgramMapper(ILocalizationService localizationService, IProgramNameToPnlTranslator nameToPnlTranslator)
        : base(localizationService, nameToPnlTranslator)
    {
    }

    /// <summary>
    /// The common step runs first so its programs keep their pnls; with the Torronix table these
    /// are 1 to 4, 6 to 10, 16, 19, 23, 25 to 28 and 30.
    /// </summary>
    public IDictionary<int, ProgramListModel> GetAllPrograms()
    {
        UpdateCommonProgramDictionary();
        UpdateD10ProgramDictionary();
        return ProgramDictionary;
    }

    private void UpdateD10ProgramDictionary()
    {
        // No induction loop entries are added here; the Torronix table has no such names, so they
        // would only yield -1.
        var earProtectionPnl = GetPnl(ProgramName.EarProtection);
        var earProtectionProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramEarProtection), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramEasyTek);
        
        var audioInputPnl = GetPnl(ProgramName.AudioInput);
        var audioInputProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramAudioInput), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramAudioInput);
        
        var bluetoothPhonePnl = GetPnl(ProgramName.BluetoothPhone);
        var bluetoothPhoneProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramBluetoothPhone), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramPhone);

        var streamingAudioPnl = GetPnl(ProgramName.StreamingAudio);
        var streamingAudioProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramStreamingAudio), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramStreaming);

        var easyTekFmPnl = GetPnl(ProgramName.EasyTekFm);
        var easyTekFmProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgrameasyTekFM), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramEasyTek);

        // The label is cross phone, but the icon is the twin phone one, as in the other mappers.
        var crossPhonePnl = GetPnl(ProgramName.CrossPhone);
        var crossPhoneProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramCrossPhone), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramTwinPhone);
        
        // With the Torronix translator these keys are 11, 15, 5, 17, 18 and 29, none of which are
        // used by the common set.
        AddProgramToDictionary(earProtectionPnl, earProtectionProgram);
        AddProgramToDictionary(audioInputPnl, audioInputProgram);
        AddProgramToDictionary(bluetoothPhonePnl, bluetoothPhoneProgram);
        AddProgramToDictionary(streamingAudioPnl, streamingAudioProgram);
        AddProgramToDictionary(easyTekFmPnl, easyTekFmProgram);
        AddProgramToDictionary(crossPhonePnl, crossPhoneProgram);
    }
}
