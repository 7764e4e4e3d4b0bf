namespace DRALADEX.Core.Services.UserManager
{
    using System.Threading.Tasks;
    using Component.ADB2CAuthorization.Service;
    using DRALADEX.Core.Services.Utilities;
    using Component.Contracts;

    /// <inheritdoc/>
    public class UserAuthService : IUserAuthService
    {
        private readonly IConfigurationService _configurationService;
        private readonly IAccountManagementService _accountManagementService;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserAuthService"/> class.
        /// </summary>
        /// <param name="configurationService">An instance of <see cref="IConfigurationService"/> for getting and setting the configuration.</param>
        /// <param name="accountManagementService">An instance of <see cref="IAccountManagementService"/> for accessing B2C accounts.</param>
        public UserAuthService(
            IConfigurationService configurationService,
            IAccountManagementService accountManagementService)
        {
            _configurationService = configurationService;
            _accountManagementService = accountManagementService;
        }

        /// <inheritdoc/>
        public async Task<bool> IsUserExists()
        {
            // Any failure from the directory lookup propagates to the caller.
            return await _accountManagementService.ConfirmUserAccountExistInDirectory();
        }
    }
}
