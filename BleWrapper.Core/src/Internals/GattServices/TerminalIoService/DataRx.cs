/*
 * Names the Data RX characteristic of TerminalIoService.Service by a single UUID, parsed into one
 * shared static IBleCharacteristic.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.TerminalIoService
{
    /// <summary>
    /// Terminal I/O Data RX.
    /// </summary>
    internal static class DataRx
    {
        public const string Id = "8b822409-0f0c-40bb-b422-3770fa72a864";

        /// <summary>
        /// Only one UUID is passed here, unlike the HiService and ProgrammingService
        /// characteristics, which pass two.
        /// </summary>
        public static readonly IBleCharacteristic Characteristic = new BleCharacteristic("Data RX", new[] { Guid.Parse(Id) }, BleWrapper.Core.Internals.GattServices.TerminalIoService.TerminalIoService.Service);
    }
}
