/*
 * Lists the common programs plus induction loop, privacy, twin phone and ear protection entries.
 * GetAllPrograms runs the common step first and then these, and returns the shared dictionary. As
 * a result, a program added here whose pnl is already taken is left out.
 */
using Component.Contracts;
using Component.RemoteControl.Models;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.ProgramManager;

public class DefaultD11ProgramMapper : BaseProgramMapper, IProgramMapper
{ 
    public DefaultD11ProgramMapper(ILocalizationService localizationService, IProgramNameToPnlTranslator nameToPnlTranslator)
        : base(localizationService, nameToPnlTranslator)
    {
    }

    public IDictionary<int, ProgramListModel> GetAllPrograms()
    {
        UpdateCommonProgramDictionary();
        UpdateD11ProgramDictionary();
        return ProgramDictionary;
    }

    private void UpdateD11ProgramDictionary()
    {
        var inductionLoopTPnl = GetPnl(EnumTypes.ProgramName.InductionLoopT);
        var inductionLoopTProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramInductionLoopT), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramInductionLoop);
        AddProgramToDictionary(inductionLoopTPnl, inductionLoopTProgram);
        
        var inductionLoopmTPnl = GetPnl(EnumTypes.ProgramName.InductionLoopmT);
        var inductionLoopmTProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramInductionLoop), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramInductionLoop);
        AddProgramToDictionary(inductionLoopmTPnl, inductionLoopmTProgram);
        
        // With the D11 table Privacy is 8, a key the common step has already filled with the same
        // label and icon, so this call leaves that entry as it is.
        var privacyPnl = GetPnl(EnumTypes.ProgramName.Privacy);
        var privacyProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramPrivacy), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramPrivacy);
        AddProgramToDictionary(privacyPnl, privacyProgram);
        
        // The key comes from TwinPhone, which the D11 table maps to 15, while the label uses the
        // cross phone text.
        var crossPhonePnl = GetPnl(EnumTypes.ProgramName.TwinPhone);
        var crossPhoneProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramCrossPhone), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramTwinPhone);
        AddProgramToDictionary(crossPhonePnl, crossPhoneProgram);

        // Ear protection is 21 in the D11 table; that value appears nowhere in the common set
        // there.
        var earProtectionPnl = GetPnl(EnumTypes.ProgramName.EarProtection);
        // Ear protection reuses the EasyTek icon, as it does in the D10 Torronix mapper.
        var earProtectionProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramEarProtection), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramEasyTek);
        AddProgramToDictionary(earProtectionPnl, earProtectionProgram);
    }
}
