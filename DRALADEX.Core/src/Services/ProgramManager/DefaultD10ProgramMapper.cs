/*
 * Lists the common programs followed by seven more: two induction loop programs, Bluetooth phone,
 * audio input, streaming audio, EasyTek FM and cross phone. GetAllPrograms fills the shared
 * dictionary in that order and returns it. Because the base keeps the first entry per pnl, a
 * program added here whose pnl matches a common one would not appear. With the Brivivia D10 table
 * the extra keys are 21, 11, 5, 15, 17, 18 and 23, and the common set uses none of them.
 */
using Component.Contracts;
using Component.RemoteControl.Models;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.ProgramManager;

/// <summary>
/// D10 mapper that adds induction loop programs in place of ear protection. With the Brivivia
/// translator this gives pnls 21 and 11.
/// </summary>
public class DefaultD10ProgramMapper : BaseProgramMapper, IProgramMapper
{ 
    public DefaultD10ProgramMapper(ILocalizationService localizationService, IProgramNameToPnlTranslator nameToPnlTranslator)
        : base(localizationService, nameToPnlTranslator)
    {
    }

    /// <summary>
    /// Order matters: the common step runs first, so its entries win on any shared pnl. Calling
    /// this again reruns both steps, but keys already present keep their first entry.
    /// </summary>
    public IDictionary<int, ProgramListModel> GetAllPrograms()
    {
        UpdateCommonProgramDictionary();
        UpdateD10ProgramDictionary();
        return ProgramDictionary;
    }

    private void UpdateD10ProgramDictionary()
    {
        var inductionLoopTPnl = GetPnl(EnumTypes.ProgramName.InductionLoopT);
        var inductionLoopTProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramInductionLoopT), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramInductionLoop);
        AddProgramToDictionary(inductionLoopTPnl, inductionLoopTProgram);
        
        // Both induction loop entries share one icon; this one takes its label from the
        // ProgramInductionLoop key, not the T variant.
        var inductionLoopmTPnl = GetPnl(EnumTypes.ProgramName.InductionLoopmT);
        var inductionLoopmTProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramInductionLoop), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramInductionLoop);
        AddProgramToDictionary(inductionLoopmTPnl, inductionLoopmTProgram);
        
        var bluetoothPhonePnl = GetPnl(EnumTypes.ProgramName.BluetoothPhone);
        var bluetoothPhoneProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramBluetoothPhone), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramPhone);
        AddProgramToDictionary(bluetoothPhonePnl, bluetoothPhoneProgram);
        
        var audioInputPnl = GetPnl(EnumTypes.ProgramName.AudioInput);
        var audioInputProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramAudioInput), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramAudioInput);
        AddProgramToDictionary(audioInputPnl, audioInputProgram);
        
        var streamingAudioPnl = GetPnl(EnumTypes.ProgramName.StreamingAudio);
        var streamingAudioProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramStreamingAudio), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramStreaming);
        AddProgramToDictionary(streamingAudioPnl, streamingAudioProgram);
        
        var easyTekFmPnl = GetPnl(EnumTypes.ProgramName.EasyTekFm);
        var easyTekFmProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgrameasyTekFM), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramEasyTek);
        AddProgramToDictionary(easyTekFmPnl, easyTekFmProgram);
        
        // Keyed by CrossPhone, which is 23 in the Brivivia D10 table. The D11 table has no
        // CrossPhone entry, so with that translator this would give -1.
        var crossPhonePnl = GetPnl(EnumTypes.ProgramName.CrossPhone);
        var crossPhoneProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramCrossPhone), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramTwinPhone);
        AddProgramToDictionary(crossPhonePnl, crossPhoneProgram);
    }
}
