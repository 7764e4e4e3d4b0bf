/*
 * Names the Protocol Choice characteristic of TerminalIoService.Service by a single UUID, parsed
 * into one shared static IBleCharacteristic.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.TerminalIoService
{
    /// <summary>
    /// Terminal I/O Protocol Choice.
    /// </summary>
    internal static class ProtocolChoice
    {
        public const string Id = "8b82cd2d-0f0c-40bb-b422-3770fa72a864";

        /// <summary>
        /// A string that Guid.Parse rejects would make this class fail its type initialization on
        /// first use.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Protocol Choice", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.TerminalIoService.TerminalIoService.Service);
    }
}
