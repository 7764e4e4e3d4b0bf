/*
 * Runs the import of exported migration data and sends any failure to the failure status screen.
 * Success and failure both end on a status screen: success through AppMigrator.ApplyMigrationData
 * and AppMigrationPageHandler.Finish, failure through ShowFailureScreen here.
 */
using System;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.EndOfLife;

public class AppMigrationHandler : IAppMigrationHandler
{
    private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
    private readonly IPlatformNavigationProvider _platformNavigationProvider;
    private IAppHandler _appHandler;

    private IFoundationConfigurationManager _foundationConfigurationManager;

    private IAppMigrationService _appMigrationService;

    /// <summary>
    /// Every dependency is resolved from the locator here, so their registrations must exist before
    /// this handler is created.
    /// </summary>
    public AppMigrationHandler()
    {
        _appHandler = BasicLocator.CurrentBasic.Resolve<IAppHandler>();
        _foundationConfigurationManager = BasicLocator.CurrentBasic.Resolve<IFoundationConfigurationManager>();
        _appMigrationService = BasicLocator.CurrentBasic.Resolve<IAppMigrationService>();

        _navigationService = BasicLocator.CurrentBasic.Resolve<INavigationService<PropertyChangedHandlerBase>>();
        _platformNavigationProvider = BasicLocator.CurrentBasic.Resolve<IPlatformNavigationProvider>();
    }

    public void PerformMigration()
    {
        try
        {
            // ImportMigrationData wraps every error in MigrationServiceException, and this catch
            // takes that along with anything else.
            _appMigrationService.ImportMigrationData();
        }
        catch (Exception e)
        {
            // The page handler is resolved only when it is needed, at the time of failure.
            var appMigrationPageHandler = BasicLocator.CurrentBasic.Resolve<IAppMigrationPageHandler>();
            appMigrationPageHandler.ShowFailureScreen(e.Message);
        }
    }
}
