using DRALADEX.Core.Services.EndOfLife.Model;

namespace DRALADEX.Core.Services.EndOfLife
{
    /// <summary>
    /// Handles app Migration
    /// </summary>
    public interface IAppMigrationService
    {
        /// <summary>
        /// Apply app Migration Data
        /// </summary>
        void Apply(MigrationData  migrationData);

        /// <summary>
        /// delete migration file
        /// </summary>
        void Delete();

        /// <summary>
        /// check if migration data exists
        /// </summary>
        bool IsDataExists();

        /// <summary>
        /// Checks if the Migration data can be deserialized or not  
        /// </summary>
        /// <returns>returns true if MigrationData can be deserialized otherwise returns false  </returns>
         bool IsDataValid(string migrationDataJson = null);

        /// <summary>
        /// Export and import move migration data between the app and the migration file.
        /// </summary>
        void ExportMigrationData();

        void ImportMigrationData();

        /// <summary>
        /// Handles migration data given as JSON.
        /// </summary>
        void HandleMigrationData(string migrationDataJson);

        /// <summary>
        /// When no JSON is passed, the check uses the stored migration data.
        /// </summary>
        bool IsMigratedDataBrandSameAsCurrentAppBrand(string migrationDataJson = null);
    }
}
