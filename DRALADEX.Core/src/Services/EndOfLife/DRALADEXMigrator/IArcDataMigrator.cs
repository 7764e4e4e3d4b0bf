using DRALADEX.Core.Services.EndOfLife.Model;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator
{
    /// <summary>
    /// Try to migrate Arc both Rf and Acoustic data and return validation result
    /// </summary>
    public interface IArcDataMigrator
    {
        /// <summary>
        /// The result tells whether the migration passed validation.
        /// </summary>
        Task<MigrationResult> MigrateDataAsync(MigrationData migrationData);
    }
}
