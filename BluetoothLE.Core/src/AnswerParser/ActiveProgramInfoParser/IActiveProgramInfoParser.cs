using System;
using BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo;

namespace BluetoothLE.Core.BusinessLayer.AnswerParser.ActiveProgramInfoParser
{
    /// <summary>
    /// Returns the consumer-side ActiveProgramInfo, in which every value has already been taken out
    /// of its signed or unsigned wrapper.
    /// </summary>
    [Obsolete("Not used any more", false)]
    public interface IActiveProgramInfoParser
    {
        /// <summary>
        /// Parses the answer data which has been read from the device.
        /// </summary>
        /// <param name="answerData">Bytearray containing the response of a device.</param>
        /// <returns>Object containing the parsed answer data.</returns>
        ActiveProgramInfo ParseActiveProgramInfo(byte[] answerData);
    }
}
