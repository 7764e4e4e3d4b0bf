/*
 * Gives synchronous capability checks per Side for the Fapi protocol and the programming service;
 * neither takes a CancellationToken, so neither is awaited.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    public interface IBleProtocolsManager
    {
        bool SupportsFapiProtocol(Side side);
        bool SupportsProgrammingService(Side side);
    }
}
