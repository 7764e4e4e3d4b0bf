/*
 * Turns a program name into its device number by choosing a translator from the current platform
 * and app brand on every call, then delegating to it. The platform comes from the platform service
 * and the brand from the foundation configuration, and both are read fresh each time. The last
 * translator built is kept in a field and reused only while the same translator type is needed.
 * Alternating platforms or brands therefore builds a new one at each switch.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using Component.Branding.Abstractions.Enums;
using WSA.Foundation.Shared.Abstractions.Models;
using EnumBrand = Component.Branding.Abstractions.Enums.EnumBrand;

namespace DRALADEX.Core.Services.ProgramManager;

public class ProgramNameToPnlTranslator : IProgramNameToPnlTranslator
{
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IHiPlatformService _hiPlatformService;
    /// <summary>
    /// Holds whichever translator was built last. It starts null, and the is-checks below fail on
    /// null, so the first call always builds one.
    /// </summary>
    private IProgramNameToPnlTranslator _programNameToPnlTranslator;

    public ProgramNameToPnlTranslator(IFoundationConfigurationManager foundationConfigurationManager,
        IHiPlatformService hiPlatformService)
    {
        _foundationConfigurationManager = foundationConfigurationManager;
        _hiPlatformService = hiPlatformService;
    }

    public int TranslateNameToPnl(ProgramName programName)
    {
        return GetProgramNameTranslator(_foundationConfigurationManager.AppBrand).TranslateNameToPnl(programName);
    }

    private IProgramNameToPnlTranslator GetProgramNameTranslator(EnumBrand appBrand)
    {
        var platform = _hiPlatformService.GetPlatform();
        // Unknown and any unlisted platform take the same D10 choice as Platform9 and Platform10.
        switch (platform)
        {
            case Platform.Platform9:
            case Platform.Platform10:
            case Platform.Platform10Plus:
                return GetD10Pnl(appBrand);
            case Platform.Platform11FlexSoundProD:
            case Platform.Platform12:
            case Platform.Platform13:
            case Platform.PlatformEfc:
                return GetD11OrHigherPlatformPnl();
            case Platform.Unknown:
            default:
                return GetD10Pnl(appBrand);
        }
    }

    private IProgramNameToPnlTranslator GetD10Pnl(EnumBrand appBrand)
    {
        if (appBrand == EnumBrand.Brivivia || appBrand == EnumBrand.ConvergeHearing)
        {
            // Reuse is by type only. Brivivia and ConvergeHearing share the D10Torronix instance,
            // and all other brands share the D10Brivivia one.
            if (_programNameToPnlTranslator is D10TorronixProgramNameToPnlTranslator)
            {
                return _programNameToPnlTranslator;
            }

            return _programNameToPnlTranslator = new D10TorronixProgramNameToPnlTranslator();
        }

        if (_programNameToPnlTranslator is D10BriviviaProgramNameToPnlTranslator)
        {
            return _programNameToPnlTranslator;
        }

        return _programNameToPnlTranslator = new D10BriviviaProgramNameToPnlTranslator();
    }

    private IProgramNameToPnlTranslator GetD11OrHigherPlatformPnl()
    {
        if (_programNameToPnlTranslator is D11ProgramNameToPnlTranslator)
        {
            return _programNameToPnlTranslator;
        }

        return _programNameToPnlTranslator = new D11ProgramNameToPnlTranslator();
    }
}
