/*
 * Builds a Configuration from a read-only byte list together with a Brand supplied by the caller.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System.Collections.Generic;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Foundation.Core.Models;

    internal interface IConfigFileParser
    {
        Configuration ToConfiguration(IReadOnlyList<byte> data, Brand brand);
    }
}
