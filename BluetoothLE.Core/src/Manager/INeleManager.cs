using System;

namespace BluetoothLE.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Manager for the Nele service
    /// </summary>
    [Obsolete("Do not use anymore")]
    public interface INeleManager
    {
        /// <summary>
        /// Activates Nele
        /// </summary>
        void ActivateNele();

        /// <summary>
        /// Deactivate Nele
        /// </summary>
        void DeactivateNele();

        /// <summary>
        /// MFi streaming is active or not
        /// </summary>
        bool IsMfiStreaming();

        /// <summary>
        /// Nele is activated or not
        /// </summary>
        bool IsNeleActivated();

        /// <summary>
        /// Checks if the Nele is available
        /// </summary>
        bool IsNeleAvailable();
    }
}
