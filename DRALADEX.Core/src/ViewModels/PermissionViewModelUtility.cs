/*
 * Turns a permission request into Permission results by deciding whether to answer locally, ask
 * the platform directly, or first show an explanation page. Already granted permissions return
 * Granted without any prompt, and a caller can ask for Denied instead of prompting. On iOS the
 * platform request is made directly. Elsewhere, a PermissionViewModel is pushed on the UI thread
 * and its answer is awaited through a TaskCompletionSource. After the answer, either the platform
 * is asked or Restricted is reported, and the explanation page is then popped with BackAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Repositories;
using Xamarin.Forms.Internals;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.ViewModels
{
    using PermissionModel = Foundation.Core.BusinessLayer.Manager.Permission;

    public class PermissionViewModelUtility
    {
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly IPermissionManager _permissionManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly InMemoryDataStore _inMemoryDataStore;
        private readonly IUiThreadProvider _uiThreadProvider;

        public PermissionViewModelUtility(IPermissionManager permissionManager, IFoundationConfigurationManager foundationConfigurationManager, ICommandFactoryService commandFactoryService, 
            InMemoryDataStore inMemoryDataStore, IUiThreadProvider uiThreadProvider, INavigationService<PropertyChangedHandlerBase> navigationService)
        {
            _permissionManager = permissionManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _commandFactoryService = commandFactoryService;
            _inMemoryDataStore = inMemoryDataStore;
            _uiThreadProvider = uiThreadProvider;
            _navigationService = navigationService;
        }

        /// <summary>
        /// The checks run in order, so a granted permission stays Granted even when
        /// shouldDenyPermissionIfNotAlreadyGranted is true. For example, a granted camera request
        /// with that flag set returns Granted.
        /// </summary>
        public async Task<PermissionModel> RequestPermission(PermissionType permissionType, bool shouldDenyPermissionIfNotAlreadyGranted)
        {
            if (IsPermissionGranted(permissionType))
            {
                return GetPermission(permissionType, PermissionStatus.Granted);
            }

            if (shouldDenyPermissionIfNotAlreadyGranted)
            {
                return GetPermission(permissionType, PermissionStatus.Denied);
            }

            // On iOS no explanation page is pushed, so no BackAsync follows.
            if (MobilePlatform.iOS == _foundationConfigurationManager.AppPlatform)
            {
                return await RequestForPermission(permissionType);
            }

            // The await resumes only once Proceed, Cancel, the back key or navigating away
            // completes the source.
            var canRequestPermission = await ShowPermissionExplanationPage(permissionType);
            return await OnPermissionViewModelAction(canRequestPermission, permissionType);
        }

        public async Task<IEnumerable<PermissionModel>> RequestPermissions(IEnumerable<PermissionType> permissionTypes, bool shouldDenyPermissionIfNotAlreadyGranted)
        {
            // Materialized once because the list is enumerated again in every branch below.
            var permissions = permissionTypes.ToList();

            // One ungranted type sends the whole set down the prompting path, and then every type
            // is requested again, including granted ones. For example, if camera is granted and
            // location is not, both are requested.
            if (AreAllPermissionGranted(permissions))
            {
                return GetPermissions(permissions, PermissionStatus.Granted);
            }

            if (shouldDenyPermissionIfNotAlreadyGranted)
            {
                return GetPermissions(permissions, PermissionStatus.Denied);
            }

            if (MobilePlatform.iOS == _foundationConfigurationManager.AppPlatform)
            {
                return await RequestForPermissions(permissions);
            }

            // Only the first type's explanation is shown for the whole set. An empty list never
            // reaches this point, because All is true for no items, so the method returns an empty
            // Granted list above.
            var canRequestPermission = await ShowPermissionExplanationPage(permissions.First());

            return await OnPermissionViewModelActionAsync(canRequestPermission, permissions);
        }

        private bool IsPermissionGranted(PermissionType permissionType)
        {
            return _permissionManager.GetPermissionStatus(permissionType) == PermissionStatus.Granted;
        }

        private bool AreAllPermissionGranted(IEnumerable<PermissionType> permissionTypes)
        {
            // All stops at the first type that is not granted.
            return permissionTypes.Select(IsPermissionGranted).All(permissionGranted => permissionGranted);
        }

        /// <summary>
        /// Navigation is dispatched to the UI thread, and the returned task completes when the page
        /// invokes its exit action. SetResult is passed so the page can detect an unanswered
        /// request and complete it with false.
        /// </summary>
        private Task<bool> ShowPermissionExplanationPage(PermissionType permissionType)
        {
            var permissionActionCompletionSource = new TaskCompletionSource<bool>();

            var permissionViewModel = new PermissionViewModel(_commandFactoryService, _inMemoryDataStore, permissionType, permissionActionCompletionSource.SetResult);

            _uiThreadProvider.ExecuteOnUiThread(() => { _navigationService.Navigate(permissionViewModel); });

            return permissionActionCompletionSource.Task;
        }

        private async Task<IEnumerable<PermissionModel>> OnPermissionViewModelActionAsync(bool canRequestPermission, IEnumerable<PermissionType> permissionTypes)
        {
            IEnumerable<PermissionModel> permissionStatus;

            if (canRequestPermission)
            {
                permissionStatus = await RequestForPermissions(permissionTypes);
            }
            else
            {
                // Declining on the explanation page gives Restricted for every type, which keeps
                // it apart from a Denied result coming from the platform or from the caller's
                // flag.
                permissionStatus = GetPermissions(permissionTypes, PermissionStatus.Restricted);
            }

            // The page is popped only after the platform requests complete, and this happens in
            // both branches.
            await ClosePermissionViewModelAsync();

            return permissionStatus;
        }

        private async Task<PermissionModel> OnPermissionViewModelAction(bool canRequestPermission, PermissionType permissionType)
        {
            PermissionModel permissionStatus;

            if (canRequestPermission)
            {
                permissionStatus = await RequestForPermission(permissionType);
            }
            else
            {
                permissionStatus = GetPermission(permissionType, PermissionStatus.Restricted);
            }

            await ClosePermissionViewModelAsync();

            return permissionStatus;
        }

        private async Task ClosePermissionViewModelAsync()
        {
            await _navigationService.BackAsync();
        }

        private PermissionModel GetPermission(PermissionType permissionType, PermissionStatus permissionStatus)
        {
            return new PermissionModel(permissionType, permissionStatus, false);
        }

        private IEnumerable<PermissionModel> GetPermissions(IEnumerable<PermissionType> permissionTypes, PermissionStatus status)
        {
            var permissions = new List<PermissionModel>();

            // ForEach here is the Xamarin.Forms.Internals extension. The results keep the input
            // order.
            permissionTypes.ForEach(permissionType =>
            {
                permissions.Add(GetPermission(permissionType, status));
            });

            return permissions;
        }

        private Task<PermissionModel> RequestForPermission(PermissionType permissionType)
        {
            return _permissionManager.RequestPermissionAsync(permissionType);
        }

        /// <summary>
        /// Requests are awaited one at a time, so platform prompts never overlap and the results
        /// match the input order.
        /// </summary>
        private async Task<IEnumerable<PermissionModel>> RequestForPermissions(IEnumerable<PermissionType> permissionTypes)
        {
            var permissionStatus = new List<PermissionModel>();

            foreach (var permissionType in permissionTypes)
            {
                permissionStatus.Add(await RequestForPermission(permissionType));
            }

            return permissionStatus;
        }
    }
}
