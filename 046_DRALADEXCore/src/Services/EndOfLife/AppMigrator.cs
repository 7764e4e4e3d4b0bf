using Foundation.Core.BusinessLayer.Locator;
using DRALADEX.Core.Services.EndOfLife.Model;

namespace DRALADEX.Core.Services.EndOfLife
{
    public class AppMigrator : IAppMigrator
    {
        /// <summary>
        /// Finishing goes straight to the success screen with the data as it was given.
        /// </summary>
        public void ApplyMigrationData(MigrationData migrationData)
        {
            var appMigrationPageHandler = BasicLocator.CurrentBasic.Resolve<IAppMigrationPageHandler>();
            appMigrationPageHandler.Finish(migrationData);
        }
    }
}
