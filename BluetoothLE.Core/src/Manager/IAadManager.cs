/*
 * Obsolete contract for activity detection. It tracks location and motion permissions and the
 * current activity, starts and stops detection, and exposes an ActivityTypeChanged event.
 */
using System;
using Foundation.Core.BusinessLayer;

namespace BluetoothLE.Core.BusinessLayer.Manager
{
    [Obsolete("Replaced by ActivityDetection.Core.IActivityDetectionManager")]
    public interface IAadManager
    {
        bool IsLocationAuthorized { get; set; }
        bool IsMotionActivityAuthorized { get; set; }
        EnumActivityType CurrentActivity { get; set; }
        bool IsAadAvailable();
        bool IsAadAllowed();
        void Initialize();
        void StartAad();
        void StopAad();
        EnumActivityType GetActivity(object activityType);
        string GetActivityName(EnumActivityType activityType);
        void SendAadCommand(EnumActivityType activityType);
        /// <summary>
        /// isProgramChanged defaults to false, so a plain RunAad() call reports no program change.
        /// </summary>
        void RunAad(bool isProgramChanged = false);
        event EventHandler<EnumActivityType> ActivityTypeChanged;
    }
}
