using DRALADEX.Core.Services.EndOfLife.Model;
using DRALADEX.Core.EnumTypes;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator
{
    /// <summary>
    /// Try to migrate RF data and return validation result
    /// </summary>
    public interface IRfDataMigrator
    {
        /// <summary>
        /// The pairing type tells the migrator which RF path the data belongs to.
        /// </summary>
        Task<MigrationResult> MigrateDataAsync(MigrationData migrationData, PairingType pairingType);
    }
}
