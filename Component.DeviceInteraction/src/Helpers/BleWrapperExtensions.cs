using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;

namespace Component.DeviceInteraction.Helpers
{
    internal static class BleWrapperExtensions
    {
        /// <summary>
        /// Tries to get the selected hearing aid, if no hearing aid exists or the system is connecting, the call fails.
        /// </summary>
        /// <param name="bleWrapper">the instance of <see cref="IBleWrapper"/></param>
        /// <param name="hearingAid">out - the&lt;see cref="IBleHearingAid"/>instance, or null if none was found</param>
        /// <returns>true, if the active hearing system could be found</returns>
        internal static bool TryGetActiveHearingAid(this IBleWrapper bleWrapper, out IBleHearingAid hearingAid)
        {
            var hearingSystem = bleWrapper.SelectedHearingSystem;
            hearingAid = null;
            // Any state other than Connected fails, including while connecting. hearingAid was set
            // to null first, so it is always assigned on failure.
            if (hearingSystem == null || hearingSystem.ConnectionState != ConnectionState.ReadyForUse)
            {
                return false;
            };

            // Only the system's Master is returned, never another hearing aid of the system.
            hearingAid = hearingSystem.Master;
            return true;
        }
    }
}
