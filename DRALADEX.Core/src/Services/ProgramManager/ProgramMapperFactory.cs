/*
 * Builds a new program mapper on each call and hands it the same localization service and
 * name-to-number translator. The firmware flag decides D11 versus D10, and brand only matters on
 * D10.
 */
using Component.Branding.Abstractions.Enums;
using Component.Contracts;

namespace DRALADEX.Core.Services.ProgramManager;

public class ProgramMapperFactory : IProgramMapperFactory
{
    private readonly IProgramNameToPnlTranslator _programNameToPnlTranslator;
    private readonly ILocalizationService _localizationService;

    public ProgramMapperFactory(ILocalizationService localizationService,
        IProgramNameToPnlTranslator programNameToPnlTranslator)
    {
        _localizationService = localizationService;
        _programNameToPnlTranslator = programNameToPnlTranslator;
    }

    public IProgramMapper GetProgramMapperManager(EnumBrand appBrand, bool isD11Firmware)
    {
        // The D11 flag overrides brand, so Brivivia with isD11Firmware true still gets
        // DefaultD11ProgramMapper.
        if (isD11Firmware)
        {
            return new DefaultD11ProgramMapper(_localizationService, _programNameToPnlTranslator);
        }

        // Brivivia and ConvergeHearing share the Torronix D10 mapping. Every other brand gets the
        // default D10 mapper.
        if (appBrand == EnumBrand.Brivivia || appBrand == EnumBrand.ConvergeHearing)
        {
            return new TorronixD10ProgramMapper(_localizationService, _programNameToPnlTranslator);
        }

        // Any brand not checked above lands here.
        return new DefaultD10ProgramMapper(_localizationService, _programNameToPnlTranslator);
    }
}
