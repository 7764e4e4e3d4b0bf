using DRALADEX.Core.Services.EndOfLife.Model;

namespace DRALADEX.Core.Services.EndOfLife
{
    /// <summary>
    /// Manages Migration functionalities of the app
    /// </summary>
    public interface IAppMigrator
    {
        /// <summary>
        /// Apply writes migration data into the app; Read loads it from storage.
        /// </summary>
        void ApplyMigrationData(MigrationData migrationData);

        MigrationData ReadMigrationData();
    }
}
