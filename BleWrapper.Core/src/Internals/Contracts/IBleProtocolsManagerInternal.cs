/*
 * Answers per Side whether a hearing aid supports each of four protocols, and returns a Version
 * for its active program info. Every query is asynchronous.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System;
    using System.Threading.Tasks;
    using BleWrapper.Core.Contracts;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;

    internal interface IBleProtocolsManagerInternal : IBleProtocolsManager
    {
        Task<bool> SupportsAdvancedControlProtocol(Side side);

        Task<bool> SupportsBasicControlProtocol(Side side);

        Task<bool> SupportsConfigFileProtocol(Side side);

        Task<bool> SupportsFitBitProtocol(Side side);

        Task<Version> GetActiveProgramInfoVersion(Side side);
    }
}
