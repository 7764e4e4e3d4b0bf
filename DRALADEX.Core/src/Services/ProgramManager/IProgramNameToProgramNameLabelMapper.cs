using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.ProgramManager;

/// <summary>
/// Provides interface definition to convert ProgramName to ProgramNameLabel (PNL) number as per brand.
/// </summary>
public interface IProgramNameToProgramNameLabelMapper
{
    /// <summary>
    /// Converts the name to PNL.
    /// </summary>
    /// <returns>The name to PNL.</returns>
    /// <param name="programName">Program name.</param>
    /// <param name="platform">Platform.</param>
    /// <param name="brand">App brand.</param>
    int ConvertProgramNameToProgramNameLabelNumber(ProgramNameLabel programName, Platform platform, Brand brand);
}
