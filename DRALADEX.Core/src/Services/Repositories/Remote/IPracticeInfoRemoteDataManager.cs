using DRALADEX.Core.Models.PracticeInfo;

namespace DRALADEX.Core.Services.Repositories.Remote;

/// <summary>
/// Represents the practice info remote data manager.
/// </summary>
public interface IPracticeInfoRemoteDataManager
{
    /// <summary>
    /// Gets the PracticeInfo data from remote firebase records.
    /// </summary>
    /// <param name="serialNumberLeft">Left ear serial number.</param>
    /// <param name="serialNumberRight">Right ear serial number.</param>
    Task<PracticeInfoWrapper> GetAsync(string serialNumberLeft, string serialNumberRight);
}
