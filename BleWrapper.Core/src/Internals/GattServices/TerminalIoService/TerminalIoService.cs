/*
 * Holds the Terminal I/O service UUID and the IBleService that its five characteristic classes
 * point to.
 */
using System;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;

namespace BleWrapper.Core.Internals.GattServices.TerminalIoService
{
    /// <summary>
    /// Terminal I/O service.
    /// </summary>
    internal static class TerminalIoService
    {
        public const string Id = "8b82105d-0f0c-40bb-b422-3770fa72a864";

        /// <summary>
        /// Static initializers run in textual order, so Ids must stay above Service, or Service
        /// would receive null.
        /// </summary>
        public static readonly Guid[] Ids = { Guid.Parse(Id) };

        public static readonly IBleService Service = new BleService(Ids);
    }
}
