using System;
using DRALADEX.Core.EnumTypes;
using System.Threading.Tasks;
using Foundation.Core.Models;

namespace DRALADEX.Core.Services
{
    /// <summary>
    /// Reads and applies the BabyBoomer state and raises an event when it changes.
    /// </summary>
    public interface IBabyBoomerService
    {
        Task<bool> IsBabyBoomerAvailable();
        Task<BabyBoomer> GetBabyBoomerCurrentState();
        /// <summary>
        /// Application depends on the current app mode.
        /// </summary>
        void ApplyBabyBoomerValue(BabyBoomer babyBoomerValue, AppMode currentAppMode);
        event EventHandler<BabyBoomer> OnBabyBoomerStateChanged;

        void NotifyBabyBoomerStateChanged(BabyBoomer babyBoomerStatus);

        /// <summary>
        /// The last known state in the volume view's terms (Enable1 boost, Enable2 relax); setting
        /// Unknown clears it, so the next state read is not taken as unchanged.
        /// </summary>
        Foundation.Core.BusinessLayer.DataStructures.BabyBoomerEnable BabyBoomerPreviousState { get; set; }
    }
}
