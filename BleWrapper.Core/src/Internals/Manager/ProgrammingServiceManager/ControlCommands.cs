/*
 * Builds the byte frames for programming-service control requests. Each instance holds a command
 * id and a raw byte array whose first byte is that id, followed by any payload bytes. The static
 * factory members create a new instance on every access. Some of them go through private builders
 * that supply fixed payloads, such as a connection priority or a set of connection parameters.
 * Callers read the finished frame with ToBytes and the command with GetCommandId.
 */
using System;

namespace BleWrapper.Core.Internals.Manager.ProgrammingServiceManager
{
    internal class ControlCommands
    {
        private readonly byte[] _rawValue;
        private readonly CommandId _commandId;

        /// <summary>
        /// Places the payload after the id byte. For example, StartProgrammingModeRequest with a
        /// 4-byte id gives a 5-byte array starting with 0. A null payload throws when
        /// payload.Length is read.
        /// </summary>
        private ControlCommands(CommandId commandId, byte[] payload)
        {
            _commandId = commandId;
            _rawValue = new byte[payload.Length + 1];
            _rawValue[0] = (byte)commandId;
            Array.Copy(payload, 0, _rawValue, 1, payload.Length);
        }

        /// <summary>
        /// Commands without a payload produce a one-byte frame that holds only the id.
        /// </summary>
        private ControlCommands(CommandId commandId)
        {
            _commandId = commandId;
            _rawValue = new[] { (byte)commandId };
        }

        /// <summary>
        /// Each value is narrowed to a single byte in the frame, so values must stay within 0–255.
        /// </summary>
        internal enum CommandId : int
        {
            StartProgramming = 0, // 0x00
            StopProgramming = 2, // 0x02
            StartHighPerformanceMode = 4, //0x04
            StopHighPerformanceMode = 6, //0x06
            ConnectionParameterUpdate = 8, //0x08
            ConnectionPriority = 10, //0x0a
            VersionInfo = 12, // 0x0C
        }

        internal enum ConnectionPriority : int
        {
            High = 0,
            Low = 1,
        }

        /// <summary>
        /// These are expression-bodied properties, so each read builds a separate instance with its
        /// own array.
        /// </summary>
        protected internal static ControlCommands VersionInfoRequest
            => new ControlCommands(CommandId.VersionInfo);

        protected internal static ControlCommands StartProgrammingModeRequest(byte[] id)
            => new ControlCommands(CommandId.StartProgramming, id);

        protected internal static ControlCommands StopProgrammingModeRequest
            => new ControlCommands(CommandId.StopProgramming);

        protected internal static ControlCommands StartHighPerformanceModeRequest
            => new ControlCommands(CommandId.StartHighPerformanceMode);

        protected internal static ControlCommands StopHighPerformanceModeRequest
            => new ControlCommands(CommandId.StopHighPerformanceMode);

        /// <summary>
        /// The priority is sent as one payload byte. For example, High gives the frame {10, 0}.
        /// </summary>
        static ControlCommands ConnectionPriorityUpdateRequest(ConnectionPriority connectionPriority)
            => new ControlCommands(CommandId.ConnectionPriority, new[] { (byte)connectionPriority });

        protected internal static ControlCommands ConnectionPriorityUpdateHighRequest
            => ConnectionPriorityUpdateRequest(ConnectionPriority.High);

        /// <summary>
        /// The payload is one byte each, in the order min, max, slaveLatency, supervisionTimeout.
        /// For example, AndroidSmallConnectionIntervalRequest gives {8, 6, 10, 0, 30}.
        /// </summary>
        static ControlCommands ConnectionParametersUpdateRequest(byte min, byte max, byte slaveLatency, byte supervisionTimeout)
            => new ControlCommands(CommandId.ConnectionParameterUpdate,
                new[] { min, max, slaveLatency, supervisionTimeout });

        protected internal static ControlCommands AndroidSmallConnectionIntervalRequest
            => ConnectionParametersUpdateRequest(min: 6, max: 10, slaveLatency: 0, supervisionTimeout: 30);

        protected internal static ControlCommands AndroidMediumConnectionIntervalRequest
            => ConnectionParametersUpdateRequest(min: 8, max: 16, slaveLatency: 0, supervisionTimeout: 30);

        protected internal static ControlCommands AndroidBigConnectionIntervalRequest // 20–30 ms
            => ConnectionParametersUpdateRequest(min: 16, max: 24, slaveLatency: 0, supervisionTimeout: 30);

        protected internal static ControlCommands IOsSmallConnectionIntervalRequest
            => ConnectionParametersUpdateRequest(min: 12, max: 12, slaveLatency: 0, supervisionTimeout: 31);

        protected internal static ControlCommands IOsBigConnectionIntervalRequest
            => ConnectionParametersUpdateRequest(min: 12, max: 24, slaveLatency: 0, supervisionTimeout: 31);

        /// <summary>
        /// Returns the stored array itself, so a caller that modifies it changes this instance's
        /// frame.
        /// </summary>
        protected internal byte[] ToBytes() => _rawValue;
        protected internal CommandId GetCommandId() => _commandId;
    }
}
