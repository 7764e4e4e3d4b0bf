using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Repositories.Local;

/// <summary>
/// Represents the local daily satisfaction data manager
/// </summary>
public interface IDailySatisfactionLocalDataManager
{
    /// <summary>
    /// Gets the daily satisfaction.
    /// </summary>
    /// <returns>The daily satisfaction.</returns>
    DailySatisfaction Get();

    /// <summary>
    /// Sets the daily satisfaction.
    /// </summary>
    /// <param name="dailySatisfaction">Daily satisfaction.</param>
    int Set(DailySatisfaction dailySatisfaction);

    /// <summary>
    /// Deletes the Daily Satisfaction from database.
    /// </summary>
    /// <returns>The Daily Satisfaction.</returns>
    int ClearDailySatisfaction();
}
