/*
 * Backs a page explaining why a permission is needed. It shows an icon and localized text for one
 * permission type and reports the user's answer through an exit action: true for Proceed, false
 * for Cancel. It is built either directly with the type and callback, or with only services and
 * then filled from navigation parameters in OnNavigatedTo. Icon and text come from a dictionary
 * keyed by permission type that is built at construction, and the type is checked against it.
 * Leaving the page without answering completes a pending TaskCompletionSource with false, so the
 * awaiting caller is released.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Repositories;

namespace DRALADEX.Core.ViewModels
{
    public class PermissionViewModel : BaseViewModel
    {
        private readonly ICommandFactoryService _commandFactoryService;
        /// <summary>
        /// Receives the user's answer. It stays null on the second constructor until navigation
        /// supplies it, and until then both commands do nothing.
        /// </summary>
        private Action<bool> _exitAction;
        /// <summary>
        /// On the second constructor this keeps the enum default until OnNavigatedTo sets it, and
        /// it is not checked before then.
        /// </summary>
        private PermissionType _permissionType;
        private readonly InMemoryDataStore _inMemoryDataStore;

        /// <summary>
        /// Built once per instance, so the texts are localized at construction time.
        /// </summary>
        private readonly IDictionary<PermissionType, PermissionDetails> _permissionDetails;

        /// <summary>
        /// Both properties are computed on each read, so the view only picks up a new type when
        /// property change is raised, as OnNavigatedTo does.
        /// </summary>
        public string PermissionIcon => GetPermissionIcon();
        public string PermissionText => GetPermissionText();

        public ICommand CancelCommand { get; private set; }
        public ICommand ProceedCommand { get; private set; }

        public PermissionViewModel(ICommandFactoryService commandFactoryService, InMemoryDataStore inMemoryDataStore, PermissionType permissionType, Action<bool> exitAction)
        {
            _commandFactoryService = commandFactoryService;
            _permissionType = permissionType;
            _exitAction = exitAction;
            _inMemoryDataStore = inMemoryDataStore;

            InitializeCommands();
            _permissionDetails = InitializeList();

            // This must follow InitializeList because the check reads the dictionary. A type with
            // no entry throws ArgumentException from the constructor.
            CheckIsPermissionTypeValid();
        }

        /// <summary>
        /// The permission page shown by its view path: the permission type and the exit action come with the
        /// navigation parameters ("PermissionType", "ExitAction").
        /// </summary>
        public PermissionViewModel(ICommandFactoryService commandFactoryService, InMemoryDataStore inMemoryDataStore)
        {
            _commandFactoryService = commandFactoryService;
            _inMemoryDataStore = inMemoryDataStore;

            InitializeCommands();
            // No validation happens here because the type is not known until navigation.
            _permissionDetails = InitializeList();
        }

        public override Task OnNavigatedTo(Component.Contracts.Models.INavigationParameters parameters)
        {
            // Both parameters must be present with the expected types. If either is missing,
            // nothing changes and the page keeps its default type and null exit action.
            if (parameters is not null && parameters.TryGetValue("PermissionType", out PermissionType permissionType)
                && parameters.TryGetValue("ExitAction", out TaskCompletionSource<bool> exitAction))
            {
                _permissionType = permissionType;
                // Binding SetResult as the delegate lets PerformExitActionIfNotPerformed recover
                // the TaskCompletionSource from the delegate's Target.
                _exitAction = exitAction.SetResult;
                CheckIsPermissionTypeValid();
                // These are raised explicitly because both properties are computed rather than
                // backed by fields.
                NotifyPropertyChange(nameof(PermissionIcon));
                NotifyPropertyChange(nameof(PermissionText));
            }

            return base.OnNavigatedTo(parameters);
        }

        private void InitializeCommands()
        {
            CancelCommand = _commandFactoryService.Create(OnCancelCommand);
            ProceedCommand = _commandFactoryService.Create(OnProceedCommand);
        }

        private Dictionary<PermissionType, PermissionDetails> InitializeList()
        {
            // The storage text is a format string filled with the app name from the in-memory
            // store. The name is read only once here.
            var datamigrationStoragePermissionText = string.Format(AppResources.PermissionPage_DataMigration_Storage_Permission_Text,
                _inMemoryDataStore.GetFromDataStore(InMemoryDataStore.DataStoreKey.AppNameForStoragePermission));
            // Each PermissionDetails constructor throws on a blank icon or text, so an empty
            // resource string makes construction of the whole view model fail.
            return new Dictionary<PermissionType, PermissionDetails>
            {
                { PermissionType.QrCodeCameraPermission, new PermissionDetails("QRCode.png", UpdateLocalizedText(AppResources.PermissionPage_QrCode_Camera_Permission_Text)) },
                { PermissionType.ContactPermission, new PermissionDetails("Contact.png", UpdateLocalizedText(AppResources.PermissionPage_ContactUs_Contact_Permission_Text)) },
                { PermissionType.LocationPermission, new PermissionDetails("Location.png", UpdateLocalizedText(AppResources.PermissionPage_BlePairing_Location_Permission_Text)) },
                { PermissionType.TeleCareMediaPermission, new PermissionDetails("VideoCall.png", UpdateLocalizedText(AppResources.PermissionPage_TelecareConnection_Camera_Microphone_Permission_Text)) },
                { PermissionType.StoragePermission, new PermissionDetails("Storage.png", UpdateLocalizedText(datamigrationStoragePermissionText)) }
            };
        }

        private void CheckIsPermissionTypeValid()
        {
            if (!_permissionDetails.ContainsKey(_permissionType))
            {
                throw new ArgumentException("Permission Type is invalid");
            }
        }

        private string GetPermissionText()
        {
            // Returns null when the type has no entry, for example before OnNavigatedTo has
            // supplied a type.
            return _permissionDetails.TryGetValue(_permissionType, out var details) ? details.PermissionText : null;
        }

        private string GetPermissionIcon()
        {
            return _permissionDetails.TryGetValue(_permissionType, out var details) ? details.PermissionIcon : null;
        }

        private void OnCancelCommand()
        {
            _exitAction?.Invoke(false);
        }

        private void OnProceedCommand()
        {
            _exitAction?.Invoke(true);
        }

        private void PerformExitActionIfNotPerformed()
        {
            // Acts only when the exit action is a TaskCompletionSource's SetResult and its task
            // has not been completed yet, which shows as WaitingForActivation. A plain lambda
            // callback has a different Target and is never invoked here.
            if ((_exitAction?.Target is TaskCompletionSource<bool> completionAction) &&
                System.Threading.Tasks.TaskStatus.WaitingForActivation == completionAction.Task.Status)
            {
                _exitAction?.Invoke(false);
            }
        }

        /// <summary>
        /// The page shown by its view path is left by the back key without NavigateFrom (only the view model navigation
        /// calls it): the back key answers the same, and the request's caller closes the page as after Cancel.
        /// </summary>
        public override bool? OnBackButtonPressed()
        {
            PerformExitActionIfNotPerformed();
            return true;
        }

        public override void NavigateFrom(BaseNavigationArgs arg)
        {
            // The base navigation runs first, then any unanswered request is settled with false,
            // so the awaiting caller sees a refusal instead of waiting forever.
            base.NavigateFrom(arg);
            PerformExitActionIfNotPerformed();
        }

        /// <summary>
        /// An immutable pair of icon file name and display text. Both must be non-blank.
        /// </summary>
        private class PermissionDetails
        {
            public string PermissionIcon { get; }
            public string PermissionText { get; }

            public PermissionDetails(string permissionIcon, string permissionText)
            {
                if (string.IsNullOrWhiteSpace(permissionIcon) || string.IsNullOrWhiteSpace(permissionText))
                {
                    throw new ArgumentException("PermissionDetails Arguments are invalid");
                }

                PermissionIcon = permissionIcon;
                PermissionText = permissionText;
            }
        }
    }
}
