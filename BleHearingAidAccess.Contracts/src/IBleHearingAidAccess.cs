using System;

namespace BleHearingAidAccess.Contracts
{
    /// <summary>
    /// The stored left and right hearing aids with the side configuration, and the Bluetooth
    /// state of the phone. Left and Right stay null until Initialize finds the devices.
    /// </summary>
    public interface IBleHearingAidAccess
    {
        IBleHearingAid Left { get; }

        IBleHearingAid Right { get; }

        bool IsMonauralLeft { get; }

        bool IsMonauralRight { get; }

        bool IsBinaural { get; }

        bool IsBleAvailable { get; }

        bool IsBleEnabled { get; }

        AppOperatingSystem OperatingSystem { get; }

        Version OperatingSystemVersion { get; }

        /// <summary>
        /// Looks up the stored hearing aids; the programmer id (6 bytes) is handed to their
        /// programming services.
        /// </summary>
        void Initialize(byte[] programmerId);

        /// <summary>
        /// Closes the programming services of both sides and drops the adapter event handlers.
        /// </summary>
        void Cleanup();

        void SubscribeToBleAdapterEvents();

        void UnsubscribeFromBleAdapterEvents();
    }
}
