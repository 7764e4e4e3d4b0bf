/*
 * Decides whether a stored sign-in can still be used by reading two saved configuration values:
 * the account id and the sign-in date. IsUserInfoValid chains the two checks, so the date is read
 * only when an account id exists, and each step is logged.
 */
using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.ADB2CAuthorization
{
    using Component.Contracts;
    using Foundation.Core.BusinessLayer.Logger;
    using Utilities;

    public class UserAuthenticationService : IUserAuthenticationService
    {
        private readonly IConfigurationService _configurationService;
        /// <summary>
        /// Compared against whole elapsed days with a strict greater-than, so expiry begins only
        /// once at least eight full days have passed.
        /// </summary>
        private const int NumberOfDaysForUserInfoExpiry = 7;

        public UserAuthenticationService(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        public async Task<bool> IsUserInfoAvailableAsync()
        {
            var savedUserAccountId = await _configurationService.GetConfiguration<string>(ConfigurationKeys.Adb2CUserAccountId);
            Log.Message("Is User Info Available :" + savedUserAccountId);
            // Null and empty strings both count as no stored user.
            return !string.IsNullOrEmpty(savedUserAccountId);
        }

        public async Task<bool> IsUserInfoExpiredAsync()
        {
            var userSignedInDate = await _configurationService.GetConfiguration<DateTime>(ConfigurationKeys.Adb2CUserSignedInDate);
            Log.Message("Is User Info Expired : Saved Date : " + userSignedInDate);
            var duration = DateTime.UtcNow - userSignedInDate;
            Log.Message("Is User Info Expired :  DateTime Now : " + DateTime.UtcNow);
            Log.Message("Is User Info Expired :   TimeSpan after login : " + duration);
            // TimeSpan.Days truncates the elapsed time. For example, 7 days 23 hours gives 7,
            // which is not expired, while 8 days 1 hour gives 8, which is expired.
            return duration.Days > NumberOfDaysForUserInfoExpiry;
        }

        public async Task<bool> IsUserInfoValid()
        {
            if (await IsUserInfoAvailableAsync())
            {
                Log.Message("User information available");
                if (await IsUserInfoExpiredAsync())
                {
                    Log.Message("User information expired");
                    return false;
                }
                else
                {
                    Log.Message("User information not expired");
                    return true;
                }
            }
            else
            {
                Log.Message("User information not available");
                return false;
            }
        }
    }
}
