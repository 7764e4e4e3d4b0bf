using Component.Contracts;
using Component.Core.Navigation;
using Foundation.Core.BusinessLayer.Manager;
using Component.Telecare.Connection.Contracts;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Navigation.Contracts;

using PermissionModel = Foundation.Core.BusinessLayer.Manager.Permission;

namespace DRALADEX.Core.ViewModels.Permission
{
    /// <summary>
    /// Implements both permission interfaces with the same logic, so the single and multiple
    /// requests follow the same order: granted check, optional deny, then the platform-specific
    /// prompt.
    /// </summary>
    public class PermissionViewModelUtility : IPermissionViewModelUtility, ITelecarePermissionViewModelUtility
    {
        #region #############  READ ONLY FIELDS ############

        private readonly INavigationService _navigationService;

        private readonly IPermissionManager _permissionManager;

        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        #endregion

        #region ##############  CONSTRUCTOR/DESTRUCTOR  ###########

        public PermissionViewModelUtility(IPermissionManager permissionManager, IFoundationConfigurationManager foundationConfigurationManager, INavigationService navigationService) =>
                      (_permissionManager, _foundationConfigurationManager, _navigationService) = (permissionManager, foundationConfigurationManager, navigationService);

        #endregion

        #region -------------- IPermissionViewModelUtility(Common Permission ViewModel and helper Methods)----------------

        /// <summary>
        /// Method responsible for requetsing for a particular permission.
        /// If the permission had already been granted,
        /// the permission status model objects is returned with granted status
        /// else the user can choose to request for permission or not and based on his decission the permssion model will be returned as per the request. If the user declines, an unknown permission model is returned
        /// </summary>
        /// <param name="permissionType">It is of type Permission.Abstractions.Enums.PermissionType</param>
        /// <param name="shouldDenyPermissionIfNotAlreadyGranted">if the permssion wasn't granted developer can pass boolean value to deny the permission</param>
        /// <param name="taskCompletion">NavigationParameters that need to be supplied while navigating to Permission screen</param>
        /// <returns>returns a Model of type Permission.Abstractions.Model.Permission</returns>
        public async Task<PermissionModel> RequestPermission(PermissionType permissionType, bool shouldDenyPermissionIfNotAlreadyGranted, TaskCompletionSource<bool> taskCompletion = null)
        {
            // check if the permission is already granted by the user
            var isPermissionGranted = await IsPermissionGranted(permissionType);

            if (isPermissionGranted)
            { //if user already granted the permssion, just return that as granted to the caller
                return GetPermission(permissionType, PermissionStatus.Granted);
            }

            // Checked only after the granted check, so a permission that is already granted is
            // still reported as Granted even when this flag is set.
            if (shouldDenyPermissionIfNotAlreadyGranted)
            { // if caller wants to deny the permssion , send denied status
                return GetPermission(permissionType, PermissionStatus.Denied);
            }

            // On iOS no explanation page is pushed, so no navigation back happens on this path
            // either.
            if (MobilePlatform.iOS == _foundationConfigurationManager.AppPlatform)
            {
                // IOS doesnt supprt permissions, if it is not granted, application will not show any explanation and directly requests for permissions
                return await RequestForPermission(permissionType);
            }
            else
            {
                // show the user about the permssion and why it has been requested , based on his decission return the status of the permsison to the caller
                var isPermissionRequested = await ShowPermissionExplanationPage(permissionType, taskCompletion);
                return await OnPermissionViewModelAction(isPermissionRequested, permissionType);
            }
        }

        /// <summary>
        /// Method responsible for requetsing for multiple permissions.
        /// If the permission had already been granted,
        /// the permission status model objects is returned with granted status
        /// else the user can choose to request for permission or not and based on his decission the permssion model will be returned as per the request. If the user declines, unknown permission models are returned
        /// </summary>
        /// <param name="permissionTypes">It is of type Permission.Abstractions.Enums.PermissionType</param>
        /// <param name="shouldDenyPermissionIfNotAlreadyGranted">if the permssion wasn't granted developer can pass boolean value to deny the permission</param>
        /// <param name="taskCompletion">NavigationParameters that need to be supplied while navigating to Permission screen</param>
        /// <returns>returns a Enumerable of Model of type Permission.Abstractions.Model.Permission</returns>
        public async Task<IEnumerable<PermissionModel>> RequestPermissions(IEnumerable<PermissionType> permissionTypes, bool shouldDenyPermissionIfNotAlreadyGranted, TaskCompletionSource<bool> taskCompletion = null)
        {
            // Materialises the sequence once so it is not enumerated again in each later step.
            var permissionTypeList = permissionTypes.ToList();

            // check if the permission is already granted by the user
            var areAllPermissionsGranted = await AreAllPermissionGranted(permissionTypeList);

            if (areAllPermissionsGranted)
            { //if user already granted the permssion, just return that as granted to the caller
                return GetPermissions(permissionTypeList, PermissionStatus.Granted);
            }

            if (shouldDenyPermissionIfNotAlreadyGranted)
            { // if caller wants to deny the permssion , send denied status
                return GetPermissions(permissionTypeList, PermissionStatus.Denied);
            }

            // Same platform split as the single request; the native prompts are shown directly
            // with no page to close.
            if (MobilePlatform.iOS == _foundationConfigurationManager.AppPlatform)
            {
                // IOS doesnt supprt permissions, if it is not granted, application will not show any explanation and directly requests for permissions
                return await RequestForPermissions(permissionTypeList);
            }
            else
            {
                // show the user about the permssion and why it has been requested , based on his decission return the status of the permsison to the caller
                var isPermissionRequested = await ShowPermissionExplanationPage(permissionTypeList.First(), taskCompletion);
                return await OnPermissionViewModelActionAsync(isPermissionRequested, permissionTypeList);
            }
        }

        private async Task<bool> IsPermissionGranted(PermissionType permissionType)
        {
            var status = await _permissionManager.GetPermissionStatusAsync(permissionType);

            return status == PermissionStatus.Granted;
        }

        private async Task<bool> AreAllPermissionGranted(IEnumerable<PermissionType> permissionTypes)
        {
            // Status checks run concurrently, and all must finish before the result is known. An
            // empty list gives true, so no prompt is shown and an empty result is returned.
            var statusList = await Task.WhenAll(permissionTypes.Select(IsPermissionGranted));

            return statusList.All(x => x);
        }

        private async Task<bool> ShowPermissionExplanationPage(PermissionType permissionType, TaskCompletionSource<bool> taskCompletion = null)
        {
            // When the caller passes no source, a fresh one is created so the page always receives
            // an exit action to complete.
            taskCompletion ??= new TaskCompletionSource<bool>();

            var permissionParameters = new NavigationParameters
            {
                { "ExitAction", taskCompletion },
                { "PermissionType", permissionType }
            };

            await _navigationService.NavigateAsync(DraladexViewPaths.PermissionPage, permissionParameters);

            // Completes only when something sets a result on this source, which the code passes to
            // the page as "ExitAction"; until then the caller stays suspended. If the caller
            // supplies its own source, it can also complete it from outside.
            return await taskCompletion.Task;
        }

        private async Task<IEnumerable<PermissionModel>> OnPermissionViewModelActionAsync(bool canRequestPermission, IEnumerable<PermissionType> permissionTypes)
        {
            IEnumerable<PermissionModel> permissionStatus;

            if (canRequestPermission)
            { // this will display native permssion popups , make the user to make decission on the permssion
                permissionStatus = await RequestForPermissions(permissionTypes);
            }
            else
            { //returning unknown status of the permssion to the caller
                // A decline on the explanation page does not reach the system prompt, so the
                // status is reported as Unknown rather than Denied.
                permissionStatus = GetPermissions(permissionTypes, PermissionStatus.Unknown);
            }

            // Navigates back from the explanation page whether the user accepted or declined, so
            // the page does not stay on the stack. On this path the system prompt is already
            // finished before the page is closed.
            await ClosePermissionViewModelAsync();

            return permissionStatus;
        }

        private async Task<PermissionModel> OnPermissionViewModelAction(bool canRequestPermission, PermissionType permissionType)
        {
            PermissionModel permissionStatus;

            if (canRequestPermission)
            { // this will display native permssion popup , make the user to make decission on the permssion
                permissionStatus = await RequestForPermission(permissionType);
            }
            else
            { //returning unknown status of the permssion to the caller
                // Unknown marks that the user declined before any system request was made.
                permissionStatus = GetPermission(permissionType, PermissionStatus.Unknown);
            }

            // Same closing step as the multi-permission path; it always runs after the page has
            // been shown.
            await ClosePermissionViewModelAsync();

            return permissionStatus;
        }

        private Task ClosePermissionViewModelAsync()
           => _navigationService.GoBackAsync();

        /// <summary>
        /// Every locally built model passes false as its third argument; models from the permission
        /// manager come back unchanged.
        /// </summary>
        private PermissionModel GetPermission(PermissionType permissionType, PermissionStatus permissionStatus)
            => new PermissionModel(permissionType, permissionStatus, false);

        private IEnumerable<PermissionModel> GetPermissions(IEnumerable<PermissionType> permissionTypes, PermissionStatus status)
        {
            var permissions = new List<PermissionModel>();
            // Builds a new list so each type gets its own model with the same status. Duplicate
            // types give duplicate entries.
            permissionTypes.ToList().ForEach(permissionType => { permissions.Add(GetPermission(permissionType, status)); });

            return permissions;
        }

        private async Task<PermissionModel> RequestForPermission(PermissionType permissionType)
            => await _permissionManager.RequestPermissionAsync(permissionType);

        private async Task<IEnumerable<PermissionModel>> RequestForPermissions(IEnumerable<PermissionType> permissionTypes)
        {
            var permissionStatus = new List<PermissionModel>();

            // Native prompts are requested one at a time and awaited in order, so only one system
            // dialog is pending at once and the results keep the order of the input types.
            foreach (var permissionType in permissionTypes)
            {
                permissionStatus.Add(await RequestForPermission(permissionType));
            }

            return permissionStatus;
        }

        #endregion

    }
}
