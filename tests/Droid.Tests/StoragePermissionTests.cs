/*
 * Drives a storage permission request through the Android permission manager. The test builds a
 * fresh locator holding the platform permission manager and gives AppData a MainActivity as the
 * activity context. It mocks navigation so that opening the permission page at once completes that
 * page's exit action with true. The request then passes through PermissionViewModelUtility and
 * StoragePermissionService. The result is checked twice: as the returned flag, and as the
 * read-storage permission recorded in StandIn.GrantedPermissions.
 */
using System.Threading.Tasks;
using Android;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.ViewModels.Permission;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Droid;
using DRALADEX.Droid.Services.Permission;
using DRALADEX.Navigation.Contracts;
using DryIoc;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Droid.ApplicationLayer.Manager;
using Foundation.Locator.DryIoc;
using Moq;
using Xunit;

namespace Droid.Tests
{
    public class StoragePermissionTests
    {
        /// <summary>
        /// Before a data import the app asks for storage: the user proceeds on the explanation page, the phone's dialog
        /// grants storage, and the request answers granted.
        /// </summary>
        [Fact]
        public async Task StorageRequestAsksThePhoneForStorage()
        {
            _ = new Android.App.Application();
            var locator = new DryIocLocatorAdapter(new Container());
            BasicLocator.Initialize(locator);
            // as Foundation.Droid.Foundation registers the platform permission manager; MainActivity hands it the dialog's answer
            locator.RegisterSingleton<IPermissionManager, PermissionManager>();
            AppData.ActivityContext = new MainActivity();
            // The granted set is process-wide, so a grant left over from another test would
            // satisfy the final Contains check without any new request.
            StandIn.GrantedPermissions.Clear();
            var navigation = new Mock<INavigationService>();
            // The callback takes the TaskCompletionSource passed under "ExitAction" in the
            // navigation parameters and completes it with true, acting as the user proceeding on
            // the explanation page.
            navigation.Setup(n => n.NavigateAsync(DraladexViewPaths.PermissionPage, It.IsAny<INavigationParameters>()))
                .Callback<string, INavigationParameters>((path, parameters) => parameters.GetValue<TaskCompletionSource<bool>>("ExitAction").SetResult(true))
                .Returns(Task.CompletedTask);
            navigation.Setup(n => n.GoBackAsync()).Returns(Task.CompletedTask);
            var utility = new PermissionViewModelUtility(locator.Resolve<IPermissionManager>(),
                Mock.Of<IFoundationConfigurationManager>(c => c.AppPlatform == MobilePlatform.Android), navigation.Object);
            var service = new StoragePermissionService(utility, Mock.Of<IPlatformUtility>(), Mock.Of<INotificationHelper>());

            Assert.True(await service.RequestStoragePermissions());
            Assert.Contains(Manifest.Permission.ReadExternalStorage, StandIn.GrantedPermissions);
        }
    }
}
