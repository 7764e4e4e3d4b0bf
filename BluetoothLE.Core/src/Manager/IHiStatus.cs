using System;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Core.BusinessLayer.Manager
{   
    /// <summary>
    /// Provides informations about the active Hearing Instrument
    /// </summary>
    [Obsolete("Do not use anymore")]
    public interface IHiStatus
    {
        /// <summary>
        /// Gets the current active program
        /// </summary>
        Program CurrentProgram { get; }

        /// <summary>
        /// Gets the current Izoom value
        /// </summary>
        int CurrentIzoomValue { get; }

        /// <summary>
        /// Gets the current sound balance value
        /// </summary>
        int CurrentSoundBalanceValue { get; }

        /// <summary>
        /// Gets a value indicating whether the microphone is muted or not
        /// </summary>
        bool IsMicMuted { get; }

        /// <summary>
        /// Gets a value indicating whether the receiver is muted or not
        /// </summary>
        bool IsReceiverMuted { get; }

        /// <summary>
        /// Gets the current audio streaming source
        /// </summary>
        EnumAudioStreamingSource AudioStreamingSource { get; }

        /// <summary>
        /// Gets the current cross control value
        /// </summary>
        int CrosVcValue { get; }
    }
}
