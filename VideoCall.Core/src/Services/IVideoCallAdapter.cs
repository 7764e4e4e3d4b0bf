using System;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    /// <summary>
    /// Interface to provide references of existing classes implementation for which VOIP  does not have the definition to consume
    /// </summary>
    public interface IVideoCallAdapter
    {    
        /// <summary>
        /// Gives the call core host app data it can't reach on its own.
        /// </summary>
        Task<string> GetAuthTokenAsync();

        string GetVideoCallBaseUrl();

        Task<ZentanixDetails> GetZentanixDetailsAsync();

        string GetLocalizedString(string localizationKey);

        VideoCallBleModel GetVideoCallBleModel();

        IBleHearingSystem GetBleHearingSystem();

        void RegisterBleSystemConnectionChanges();

        void UnRegisterBleSystemConnectionChanges();

        /// <summary>
        /// Raised when the host creates the BLE hearing system.
        /// </summary>
        event Action OnBleHearingSystemCreated;
    }
}
