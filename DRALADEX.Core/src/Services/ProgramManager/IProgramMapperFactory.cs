using Component.Branding.Abstractions.Enums;

namespace DRALADEX.Core.Services.ProgramManager;

/// <summary>
/// Provides the program mapper factory.
/// </summary>
public interface IProgramMapperFactory
{
    /// <summary>
    /// Gets the program mapper.
    /// </summary>
    /// <returns>The program mapper.</returns>
    /// <param name="appBrand">App brand.</param>
    /// <param name="isD11Firmware">If firmware D11.</param>
    IProgramMapper GetProgramMapperManager(EnumBrand appBrand, bool isD11Firmware);
}
