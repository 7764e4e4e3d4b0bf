using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.Branding;

/// <summary>
/// Responsible for converting different kinds if brand representations
/// </summary>
public class BrandConverter : IBrandConverter
{
    /// <summary>
    /// Converts the the brand code defined in the foundation configuration (plus hi from HI) to a <see cref="Brand"/> enum
    /// </summary>
    /// <param name="brandCode">The brand code to convert to a brand enum (ExtI = 35, ExtII = 32, AppleOEM = 15, Evvidor = 6,
    /// Tsudakoma = 10, Hansaton = 3, Geers = 8, Siemens = 22, Happiband = 25, ExtIIOEM = 4, Unknown = 0, Kind = 9, UnitronOEM = 27,
    /// Exido = 7, QuabetixExtI = 12, QuabetixExtIOEM = 42)
    /// </param>
    /// <returns>Converted brand as <see cref="Brand"/> enum</returns>
    public Brand ConvertToBrand(int brandCode)
    {
        // Codes with no case, and code 10, fall back to ExtI, the same as code 0.
        return brandCode switch
        {
            0 => Brand.ExtI,
            1 => Brand.ExtII,
            2 => Brand.AppleOEM,
            3 => Brand.Evvidor,
            4 => Brand.Tsudakoma,
            5 => Brand.Hansaton,
            6 => Brand.Geers,
            7 => Brand.Siemens,
            8 => Brand.Happiband,
            9 => Brand.ExtIIOEM,
            11 => Brand.Kind,
            12 => Brand.UnitronOEM,
            13 => Brand.Exido,
            14 => Brand.QuabetixExtI,
            15 => Brand.QuabetixExtIOEM,
            40 => Brand.VivoSoundExtI,
            42 => Brand.VivoSoundExtIOEM,
            _ => Brand.ExtI
        };
    }

    /// <summary>
    /// Converts a brand enum to the brand code defined in the foundation configuration
    /// </summary>
    /// <param name="brand">The <see cref="Brand"/> enum to convert (ExtI = 35, ExtII = 32, AppleOEM = 15, Evvidor = 6, Tsudakoma = 10,
    /// Hansaton = 3, Geers = 8, Siemens = 22, Happiband = 25, ExtIIOEM = 4, Unknown = 0, Kind = 9, UnitronOEM = 27, Exido = 7, QuabetixExtI = 12,
    /// QuabetixExtIOEM = 42)</param>
    /// <returns>converted foundation brand code</returns>
    public int ConvertToBrandCode(Brand brand)
    {
        // Many brands share one code. Brands with equal codes are treated as compatible by
        // HiBrandFacade.IsBrandSupported.
        switch (brand)
        {
            case Brand.ExtI or Brand.Bernafon or Brand.Oticon or Brand.Interton or Brand.Bresser or Brand.William
                or Brand.Starkey or Brand.Genie or Brand.Moxi or Brand.Amplifon or Brand.AlexLabs or Brand.Sonic
                or Brand.Sonova or Brand.Phoenix:
            {
                return 0;
            }
            case Brand.ExtII or Brand.Danalogic or Brand.GN or Brand.Telex or Brand.Liberton or Brand.BricosteNange
                or Brand.Toek:
            {
                return 1;
            }
            case Brand.AppleOEM:
            {
                return 2;
            }
            case Brand.Evvidor
                or Brand.LTIBionic
                or Brand.HorEar
                or Brand.Indra
                or Brand.Kejo
                or Brand.Capri
                or Brand.HofmansMicro
                or Brand.HorTech
                or Brand.FonexKind
                or Brand.WindowsOEM
                or Brand.HAL
                or Brand.Lexie
                or Brand.HanKind
                or Brand.LTone
                or Brand.FonexInHears
                or Brand.Hoortoestellen
                or Brand.HorDynamik
                or Brand.Altein
                or Brand.Walkman
                or Brand.EmporiaOEM
                or Brand.EvvidorOEM
                or Brand.VivoSound
                or Brand.VivoSoundExtI
                or Brand.VivoSoundExtIOEM:
            {
                return 3;
            }
            case Brand.Tsudakoma:
            {
                return 4;
            }
            case Brand.HansatonOEM or Brand.Hansaton:
            {
                return 5;
            }
            case Brand.Geers:
            {
                return 6;
            }
            case Brand.Siemens or Brand.TextPhone:
            {
                return 7;
            }
            case Brand.Happiband:
            {
                return 8;
            }
            case Brand.ExtIIOEM:
            {
                return 9;
            }
            case Brand.Kind:
            {
                return 11;
            }
            case Brand.Sanomeds:
            {
                return 12;
            }
            case Brand.Exido:
            {
                return 13;
            }
            case Brand.QuabetixExtI:
            {
                return 14;
            }
            case Brand.QuabetixExtIOEM or Brand.ClientA or Brand.HiwillNange:
            {
                return 15;
            }
            // Unknown and UnitronOEM share code 0 with the ExtI group.
            case Brand.Unknown or Brand.UnitronOEM:
            {
                return 0;
            }
            
            // Any brand not listed above is logged and mapped to code 0, so it matches the ExtI
            // group.
            default:
            {
                Log.Warning($"Be aware that brand code default (={0}) is used even it was actually set to {brand}");
                return 0;
            }
        };
    }
}
