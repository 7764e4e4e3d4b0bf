using DRALADEX.Core.Services.EndOfLife.Model;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator
{
    /// <summary>
    /// Try to migrate Telecare data and return validation result
    /// </summary>
    public interface ITelecareDataMigrator
    {
        /// <summary>
        /// Hearing systns are connected to DRALADEX App
        /// Try do migrate and return values with information to show real app screen
        /// </summary>
        Task<MigrationResult> MigrateDataAsync(MigrationData migrationData);
    }
}
