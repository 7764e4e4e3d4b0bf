using Component.RemoteControl.Models;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.ProgramManager;

/// <summary>
/// Provides the mapping information
/// </summary>
public interface IProgramMapper
{
    /// <summary>
    /// Get all Programs.
    /// </summary>
    /// <returns>All program wrapped inside program list model assigned to the HI program number.</returns>
    IDictionary<int, ProgramListModel> GetAllPrograms();
}
