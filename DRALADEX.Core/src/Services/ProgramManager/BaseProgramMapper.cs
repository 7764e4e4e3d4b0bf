/*
 * Builds a program list keyed by pnl. The injected translator turns each program name into a pnl,
 * and the name is paired with a localized label and a font icon in a ProgramListModel. Subclasses
 * call UpdateCommonProgramDictionary first and then add their own programs. The first entry stored
 * for a key is kept, so on a clash the common program wins. The dictionary is created once per
 * instance and never cleared, so repeated calls only add keys that are not yet present.
 */
using Component.Contracts;
using Component.RemoteControl.Models;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.ProgramManager;

public abstract class BaseProgramMapper
{
    /// <summary>
    /// Fixed file name set in the constructor and passed to GetProgramListModel for every program
    /// the mappers create.
    /// </summary>
    protected readonly string CheckboxUnselectedImage;
    protected readonly IProgramNameToPnlTranslator NameToPnlTranslator;
    protected readonly ILocalizationService LocalizationService;
    
    protected BaseProgramMapper(ILocalizationService localizationService, IProgramNameToPnlTranslator nameToPnlTranslator)
    {
        LocalizationService = localizationService;
        NameToPnlTranslator = nameToPnlTranslator;
        CheckboxUnselectedImage = "checkbox_unselected.png";
        ProgramDictionary = new Dictionary<int, ProgramListModel>();
    }

    /// <summary>
    /// Keyed by pnl and get-only, so every GetAllPrograms call returns this same instance, and any
    /// change a caller makes to it is seen by later calls.
    /// </summary>
    protected IDictionary<int, ProgramListModel> ProgramDictionary { get; }
    
    /// <summary>
    /// Delegates to the injected translator. The translators shown return -1 for a name missing
    /// from their table, and that -1 is then used as a dictionary key like any other pnl.
    /// </summary>
    protected int GetPnl(ProgramName programName)
    {
        return NameToPnlTranslator.TranslateNameToPnl(programName);
    }
    
    /// <summary>
    /// Creates the model from the icon, then sets its display name to the text the caller has
    /// already localized.
    /// </summary>
    protected static ProgramListModel GetProgramListModel(string programName, string selectionImage, string Icon)
    {
        return new ProgramListModel(Icon){ProgramName = programName};
    }
    
    /// <summary>
    /// Adds the programs every mapper lists, in a fixed order. AddProgramToDictionary keeps the
    /// first entry per key, so anything a subclass adds later under a pnl used here is dropped.
    /// </summary>
    protected void UpdateCommonProgramDictionary()
    {
        var universalPnl = GetPnl(ProgramName.Universal);
        var universalProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramUniversal), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramUniversal);
        AddProgramToDictionary(universalPnl, universalProgram);
        
        var noisyEnvironmentPnl = GetPnl(ProgramName.NoisyEnvironment);
        var noisyEnvironmentProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramNoisyEnvironment), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramNoisyEnvironment);
        AddProgramToDictionary(noisyEnvironmentPnl, noisyEnvironmentProgram);

        // PhoneAcoustically uses the general phone icon, while PhonemT, PhoneMt and PhoneT below
        // share the ProgramPhoneMt icon but keep separate keys, for example 4, 19 and 20 with the
        // Brivivia D10 table.
        var phoneAcousticallyPnl = GetPnl(ProgramName.PhoneAcoustically);
        var phoneAcousticallyProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramPhoneAcoustically), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramPhone);
        AddProgramToDictionary(phoneAcousticallyPnl, phoneAcousticallyProgram);

        var phonemTPnl = GetPnl(ProgramName.PhonemT);
        var phonemTProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramPhonemT), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramPhoneMt);
        AddProgramToDictionary(phonemTPnl, phonemTProgram);
            
        var musicPnl = GetPnl(ProgramName.Music);
        var musicProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramMusic), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramMusic);
        AddProgramToDictionary(musicPnl, musicProgram);
            
        var tvPnl = GetPnl(ProgramName.Tv);
        var tvProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramTV), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramTvBox);
        AddProgramToDictionary(tvPnl, tvProgram);
        
        var outdoorSportPnl = GetPnl(ProgramName.OutdoorSport);
        var outdoorSportProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramOutdoorSport), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramOutdoorSports);
        AddProgramToDictionary(outdoorSportPnl, outdoorSportProgram);
            
        var tinnitusPnl = GetPnl(ProgramName.Tinnitus);
        var tinnitusProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramTinnitus), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramTinnitus);
        AddProgramToDictionary(tinnitusPnl, tinnitusProgram);
            
        var strollPnl = GetPnl(ProgramName.Stroll);
        var strollProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramStroll), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramStroll);
        AddProgramToDictionary(strollPnl, strollProgram);
        
        var phoneMtPnl = GetPnl(ProgramName.PhoneMt);
        var phoneMtProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramPhonesMT), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramPhoneMt);
        AddProgramToDictionary(phoneMtPnl, phoneMtProgram);
        
        var phoneTPnl = GetPnl(ProgramName.PhoneT);
        var phoneTProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramPhoneT), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramPhoneMt);
        AddProgramToDictionary(phoneTPnl, phoneTProgram);
        
        var dereverberationPnl = GetPnl(ProgramName.Dereverberation);
        var dereverberationProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramDereverberation), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramReverberantRoom);
        AddProgramToDictionary(dereverberationPnl, dereverberationProgram);
        
        // Home listening, live listening, making music and music plus HD all reuse the music icon
        // but keep their own pnls, for example 10, 11, 12 and 13 with the D11 table.
        var homeListeningPnl = GetPnl(ProgramName.HomeListening);
        var homeListeningProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramHomeListening), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramMusic);
        AddProgramToDictionary(homeListeningPnl, homeListeningProgram);
        
        var liveListeningPnl = GetPnl(ProgramName.LiveListening);
        var liveListeningProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramLiveListening), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramMusic);
        AddProgramToDictionary(liveListeningPnl, liveListeningProgram);

        var makingMusicPnl = GetPnl(ProgramName.MakingMusic);
        var makingMusicProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramMakingMusic), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramMusic);
        AddProgramToDictionary(makingMusicPnl, makingMusicProgram);
        
        var musicPlusHdPnl = GetPnl(ProgramName.MusicPlusHd);
        var musicPlusHdProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramMusicPlusHD), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramMusic);
        AddProgramToDictionary(musicPlusHdPnl, musicPlusHdProgram);
        
        // Privacy is 9 in both D10 tables and 8 in the D11 table.
        var privacyPnl = GetPnl(ProgramName.Privacy);
        var privacyProgram = GetProgramListModel(LocalizationService.GetLocalizedString(LocalizationKeys.ProgramPrivacy), CheckboxUnselectedImage, RemoteControlFontIconMapping.ProgramPrivacy);
        AddProgramToDictionary(privacyPnl, privacyProgram);
    }
    
    /// <summary>
    /// Adds the program only when its key is free, so the first program stored under a pnl wins and
    /// later ones are skipped silently instead of throwing as Dictionary.Add would. Example: if the
    /// translator lacks two names, both give -1; the first is stored under -1 and the second is
    /// dropped.
    /// </summary>
    protected void AddProgramToDictionary(int pnl, ProgramListModel programListModel)
    {
        if (!ProgramDictionary.ContainsKey(pnl))
            ProgramDictionary.Add(pnl, programListModel);
    }
}
