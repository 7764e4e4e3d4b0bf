/*
 * Holds an expiration day count that can be set through the ExpirationDays property or
 * SetExpirationDays. Both routes store the value in the field and call SaveDays. The constructor
 * calls LoadDays and then GetInstallDate. IsAppExpired always returns false and TimeRemaining
 * always returns 300, whatever the day count.
 */
using Foundation.Core.BusinessLayer.Utilities;

namespace DRALADEX.Core.Services.UDSF
{
    public class ExpirationService : IExpirationService
    {
        private ISharedPreference _sharedPreference;
        private int _expirationDays;
        public int ExpirationDays
        {
            get { return _expirationDays; }
            set
            {
                _expirationDays = value;
                SaveDays();
            }
        }

        public ExpirationService(ISharedPreference localValueStoreService)
        {
            _sharedPreference = localValueStoreService;
           
            LoadDays();
            GetInstallDate();
        }

        private void GetInstallDate()
        {
        }

        public bool IsAppExpired()
        {
            return false;
        }

        public int TimeRemaining()
        {
            return 300; 
        }

        /// <summary>
        /// The value goes through the property setter, which already calls SaveDays before the
        /// explicit call below.
        /// </summary>
        public void SetExpirationDays(int value)
        {
            ExpirationDays = value;
            SaveDays();
        }

        private void SaveDays()
        {

        }

        private void LoadDays()
        {
            
        }
    }
}
