using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.ProgramManager;

/// <summary>
/// Represents the platform service.
/// </summary>
public interface IHiPlatformService
{
    /// <summary>
    /// Gets the platform.
    /// </summary>
    Platform GetPlatform();

    /// <summary>
    /// Determines whether [HI is higher than D10] [the specified program name].
    /// </summary>
    /// <returns>
    ///   <c>true</c> if [is platform higher than d10] [the specified program name]; otherwise, <c>false</c>.
    /// </returns>
    bool IsPlatformHigherThanD10();

    /// <summary>
    /// Determines whether [is ha d13].
    /// </summary>
    /// <returns>
    ///   <c>true</c> if [is ha d13]; otherwise, <c>false</c>.
    /// </returns>
    bool IsHaD13();
}
