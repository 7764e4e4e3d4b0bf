/*
 * Names the Ready for RX characteristic of TerminalIoService.Service by a single UUID, parsed into
 * one shared static IBleCharacteristic.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.TerminalIoService
{
    /// <summary>
    /// Terminal I/O Ready for RX.
    /// </summary>
    internal static class ReadyForRx
    {
        public const string Id = "8b82a76f-0f0c-40bb-b422-3770fa72a864";

        /// <summary>
        /// Reading TerminalIoService.Service here initializes that class first, so the service is
        /// set before this field is.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Ready for RX", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.TerminalIoService.TerminalIoService.Service);
    }
}
