/*
 * Builds the byte messages for the programming service's control commands. Each command is one
 * byte holding its CommandId, sometimes followed by payload bytes. The two private constructors
 * produce that layout, and the static factory methods and prebuilt static instances choose the id
 * and the payload. ToBytes and GetCommandId then hand the result to callers. The preset instances
 * are created once with the class and shared by every caller.
 */
using System;

namespace BleWrapper.Core.ProgrammingService
{
    internal class ControlCommands
    {
        private readonly byte[] _rawValue;
        private readonly CommandId _commandId;

        /// <summary>
        /// The values are the bytes written as the first byte of each command.
        /// </summary>
        internal enum CommandId
        {
            StartProgramming = 0x00,
            StopProgramming = 0x02,
            StartHighPerformanceMode = 0x04,
            StopHighPerformanceMode = 0x06,
            ConnectionParameterUpdate = 0x08,
            ConnectionPriority = 0x0A,
            VersionInfo = 0x0C
        }

        internal enum ConnectionPriority
        {
            High = 0x00,
            Low = 0x01
        }

        /// <summary>
        /// Copies the payload after the id byte, so a payload of length n yields n + 1 bytes; for
        /// example ConnectionPriority with Low gives {0x0A, 0x01}.
        /// </summary>
        private ControlCommands(CommandId commandId, byte[] payload)
        {
            _commandId = commandId;
            _rawValue = new byte[payload.Length + 1];
            _rawValue[0] = (byte)commandId;
            Array.Copy(payload, 0, _rawValue, 1, payload.Length);
        }

        /// <summary>
        /// A command without a payload is just its id byte, for example StopProgrammingModeRequest
        /// is {0x02}.
        /// </summary>
        private ControlCommands(CommandId commandId)
        {
            _commandId = commandId;
         
            _rawValue = new [] { (byte)commandId };
        }

        /// <summary>
        /// The id bytes are appended unchanged after 0x00, and their length is not checked here.
        /// </summary>
        protected internal static ControlCommands StartProgrammingModeRequest(byte[] id)
        {
            return new ControlCommands(CommandId.StartProgramming, id);
        }

        protected internal static ControlCommands GetVersionInfoRequest = new ControlCommands(CommandId.VersionInfo);

        protected internal static ControlCommands StopProgrammingModeRequest = new ControlCommands(CommandId.StopProgramming);

        protected internal static ControlCommands StartHighPerformanceModeRequest = new ControlCommands(CommandId.StartHighPerformanceMode);

        protected internal static ControlCommands StopHighPerformanceModeRequest = new ControlCommands(CommandId.StopHighPerformanceMode);
        
        protected internal static ControlCommands UpdateConnectionPriorityHigh = UpdateConnectionPriorityRequest(ConnectionPriority.High);
        
        protected internal static ControlCommands UpdateConnectionPriorityLow = UpdateConnectionPriorityRequest(ConnectionPriority.Low);

        private static ControlCommands UpdateConnectionPriorityRequest(ConnectionPriority connectionPriority)
        {
            return new ControlCommands(CommandId.ConnectionPriority, new[] {(byte)connectionPriority});
        }

        /// <returns>BLE control command</returns>
        private static ControlCommands UpdateConnectionParametersRequest(byte min, byte max, byte slaveLatency, byte supervisionTimeout)
        {
            // The payload order is min, max, slave latency and supervision timeout, one byte each,
            // giving a five-byte message that starts with 0x08.
            return new ControlCommands(CommandId.ConnectionParameterUpdate, new [] { min, max, slaveLatency, supervisionTimeout});
        }

        /// <summary>
        /// The presets differ only in these byte values; for example the small Android preset
        /// serializes to {0x08, 6, 10, 0, 30}.
        /// </summary>
        protected internal static ControlCommands RequestAndroidSmallConnectionInterval = UpdateConnectionParametersRequest(6, 10, 0, 30);
        protected internal static ControlCommands RequestAndroidMediumConnectionInterval = UpdateConnectionParametersRequest(8, 16, 0, 30);
        protected internal static ControlCommands RequestAndroidBigConnectionInterval = UpdateConnectionParametersRequest(16, 24, 0, 30);
        protected internal static ControlCommands RequestIOsSmallConnectionInterval = UpdateConnectionParametersRequest(12, 12, 0, 31);
        protected internal static ControlCommands RequestIOsBigConnectionInterval = UpdateConnectionParametersRequest(12, 24, 0, 31);

        /// <summary>
        /// Returns the stored array itself rather than a copy, and the preset instances are shared,
        /// so callers must not write into it.
        /// </summary>
        protected internal byte[] ToBytes()
        {
            return _rawValue;
        }

        protected internal CommandId GetCommandId()
        {
            return _commandId;
        }
    }
}
