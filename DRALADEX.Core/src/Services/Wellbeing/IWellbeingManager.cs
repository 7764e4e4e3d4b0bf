/*
 * Reports whether wellbeing is supported and onboarding is needed, and launches onboarding with a
 * callback.
 */
using System;

namespace DRALADEX.Core.Services.Wellbeing
{
    public interface IWellbeingManager
    {
        bool IsWellbeingSupported();
        bool ShouldShowOnboarding();
        void LaunchOnboarding(Action launchCompleted);
    }
}
