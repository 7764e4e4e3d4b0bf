/*
 * Names the Ready for TX characteristic of TerminalIoService.Service by a single UUID, parsed into
 * one shared static IBleCharacteristic.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.TerminalIoService
{
    /// <summary>
    /// Terminal I/O Ready for TX.
    /// </summary>
    internal static class ReadyForTx
    {
        public const string Id = "8b82f3b9-0f0c-40bb-b422-3770fa72a864";

        /// <summary>
        /// Because Id is a constant, code can read it without running this initializer or its
        /// Guid.Parse call.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Ready for TX", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.TerminalIoService.TerminalIoService.Service);
    }
}
