/*
 * Lists the installed apps and lets the user either import data from one of them or skip the step.
 * The constructor loads the app list once and builds both commands. Importing records the chosen
 * app's URL scheme and display name, waits for the storage permission request, and opens the app
 * through its URL scheme only when permission is granted. Skipping is handed straight to the
 * migration page handler.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Services.EndOfLife;
using DRALADEX.Core.Services.EndOfLife.Model;
using DRALADEX.Core.Services.Permission;
using DRALADEX.Core.Services.Repositories;

namespace DRALADEX.Core.ViewModels.EndOfLife
{
    /// <summary>
    /// View model for AppSelection View
    /// </summary>
    public class AppSelectionViewModel : BaseViewModel
    {
        /// <summary>
        /// URL scheme of the app picked most recently; it is set before the permission request is
        /// awaited so that OpenApp can still use it once the request completes.
        /// </summary>
        private string _url;
        private readonly IAppHandler _appHandler;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IStoragePermissionService _storagePermissionService;
        private readonly IAppMigrationPageHandler _appMigrationPageHandler;
        private readonly InMemoryDataStore _inMemoryDataStore;

        /// <summary>
        /// Skip Command
        /// </summary>
        public ICommand SkipCommand { get; private set; }

        /// <summary>
        /// Import Command
        /// </summary>
        public ICommand ImportDataCommand { get; private set; }

        /// <summary>
        /// App list to be shown
        /// </summary>
        public IEnumerable<ApplicationInfo> AppList { get; }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public AppSelectionViewModel(ICommandFactoryService commandFactoryService,
                                                 IAppHandler appHandler, 
                                                 IStoragePermissionService storagePermissionService,
                                                 IAppMigrationPageHandler appMigrationPageHandler,
                                                 InMemoryDataStore inMemoryDataStore)
        {
            _commandFactoryService = commandFactoryService;
            _appHandler = appHandler;
            _storagePermissionService = storagePermissionService;
            _appMigrationPageHandler = appMigrationPageHandler;
            _inMemoryDataStore = inMemoryDataStore;
            // The list is fetched once, here, and the property has no setter, so apps installed or
            // removed later do not appear until a new view model is created.
            AppList = _appHandler.GetInstalledAppList();
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            // The command parameter is cast with "as", so the bound parameter is expected to be
            // the ApplicationInfo of the tapped list item.
            ImportDataCommand = _commandFactoryService.Create(async appDetails =>
                                await OnImportDataClicked(appDetails as ApplicationInfo));

            SkipCommand = _commandFactoryService.Create(OnSkipCommandClicked);
        }
        
        private async Task OnImportDataClicked(ApplicationInfo appInfo)
        {
            _url = appInfo.URLScheme;
            // The display name goes into the shared in-memory store before the permission request
            // starts, under the key used for the storage-permission step.
            _inMemoryDataStore.AddToDataStore(InMemoryDataStore.DataStoreKey.AppNameForStoragePermission, appInfo.ApplicationDisplayName);
            // The awaited result of the permission request is passed to OpenApp, which does
            // nothing when it is false.
            OpenApp(await _storagePermissionService.RequestStoragePermissions());
        }
        
        private void OpenApp(bool storageIsGranted)
        {
            if (storageIsGranted)
            {
                // The app is opened with the stored URL scheme and an empty second argument.
                _appHandler.OpenApp(_url, string.Empty);
            }
        }
        
        private void OnSkipCommandClicked()
        {
            _appMigrationPageHandler.Skip();
        }


    }
}
