using Component.RemoteControl.Models;

namespace DRALADEX.Core.Services.PairingManager;

/// <summary>
/// Represents the BLE pairing program facade service.
/// </summary>
public interface IProgramFacade
{
    /// <summary>
    /// Sets up the first program.
    /// </summary>
    void SetupFirstProgram();

    /// <summary>
    /// Saves the programs.
    /// </summary>
    /// <returns>The programs.</returns>
    /// <param name="items">Items.</param>
    int SavePrograms(IList<Program> items);

    /// <summary>
    /// Clears the configured program cache.
    /// </summary>
    void ClearConfiguredProgramCache();
}
