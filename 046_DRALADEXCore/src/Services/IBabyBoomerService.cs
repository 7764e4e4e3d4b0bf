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
    }
}
