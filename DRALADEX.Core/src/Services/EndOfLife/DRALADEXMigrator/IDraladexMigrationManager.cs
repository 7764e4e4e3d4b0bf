using DRALADEX.Core.Services.EndOfLife.Model;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator
{
    /// <summary>
    /// Manage migration in DRALADEX
    /// It detectes Arc or Telecare and execute a proper migrator
    /// </summary>
    public interface IDraladexMigrationManager
    {
        /// <summary>
        /// Chooses the Arc or Telecare migrator and returns its result.
        /// </summary>
        Task<MigrationResult> MigrateDataAsync(MigrationData migrationData);
    }
}
