/*
 * Reads one side's version as a System.Version; it is also the base of the rule-set version
 * reader.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IVersionExtension
    {
        Task<Version> GetAsync(Side side, CancellationToken cancellationToken = default);
    }
}
