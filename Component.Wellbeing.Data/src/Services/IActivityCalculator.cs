/*
 * Contract for asynchronously producing the complete WellbeingData snapshot that
 * WellbeingDataService caches and publishes.
 */
using System.Threading.Tasks;
using Component.Wellbeing.Contracts.Models;

namespace Component.Wellbeing.Data.Services
{
    public interface IActivityCalculator
    {
        Task<WellbeingData> CalculateWellbeingData();
    }
}
