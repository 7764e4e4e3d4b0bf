using System;

namespace DRALADEX.Core.Services.MaskMode
{
    /// <summary>
    /// Disposable, so dispose it to release mask notification resources; StartService and
    /// StopService control the notifications.
    /// </summary>
    public interface IMaskService : IDisposable
    {
        /// <summary>
        /// Holds the latest mode; changes raise MaskModeStateChanged.
        /// </summary>
        MaskMode CurrentMaskMode { get; }

        event EventHandler<MaskMode> MaskModeStateChanged;

        /// <summary>
        /// Returns if the feature is supported by the system and NRCHAM MaskMode need to be set to active
        /// </summary>
        bool IsMaskModeSupported();

        /// <summary>
        /// Sets the new mode and tells listeners about it.
        /// </summary>
        void NotifyMaskModeChanged(MaskMode maskMode);

        /// <summary>
        /// Toggle UI switch state 
        /// </summary>
        void ToggleMaskMode();

        /// <summary>
        /// Starts sending mask notifications
        /// </summary>
        void StartService();

        /// <summary>
        /// Stops sending mask notifications
        /// </summary>
        void StopService();
    }
}
