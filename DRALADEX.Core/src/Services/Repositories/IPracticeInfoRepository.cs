using DRALADEX.Core.Models.PracticeInfo;

namespace DRALADEX.Core.Services.Repositories;

/// <summary>
/// Provides functions specific to practice info.
/// </summary>
public interface IPracticeInfoRepository
{
    /// <summary>
    /// Gets PracticeInfo from Firebase Records based on serialNumberLeft and serialNumberRight.
    /// </summary>
    Task<PracticeInfoWrapper> GetAsync(string serialNumberLeft, string serialNumberRight);
}
