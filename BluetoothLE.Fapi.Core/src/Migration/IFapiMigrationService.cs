using IHearingAid = BleWrapper.Core.Contracts.IBleHearingAid;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BluetoothLE.Fapi.Core.Migration
{
    /// <summary>
    /// Migration shall provide functionality to migrate old fitting values to an newer fapi data base
    /// </summary>
    public interface IFapiMigrationService
    {
        /// <summary>
        /// Discovers all fapi services of an device
        /// </summary>
        /// <param name="hearingAid">the device in question</param>
        /// <returns></returns>
        Task<IEnumerable<FapiServiceDto>> DiscoverFapiServices(IHearingAid hearingAid);

        /// <summary>
        /// Reads back all expected fapi database I/O values
        /// </summary>
        /// <param name="hearingAid">the device in question</param>
        /// <param name="discoveredServices">discovered services of this device</param>
        /// <returns>a list of all fapi database I/O values</returns>
        Task<List<FapiMigrationDto>> ReadAllFapiInputs(IHearingAid hearingAid, IEnumerable<FapiServiceDto> discoveredServices);

        /// <summary>
        /// Migrates old fitting values read from a database in from a potentialy different run time ruleset to actual devices fapi rule set
        /// </summary>
        /// <param name="hearingAid">the device in question</param>
        /// <param name="oldInputs">old input values</param>
        /// <param name="oldServices">old services which was persisted in database</param>
        /// <returns>a list of of migrated fapi database I/O values</returns>
        Task<List<FapiMigrationDto>> MigrateFapiInputs(IHearingAid hearingAid, IEnumerable<FapiMigrationDto> oldInputs, IEnumerable<FapiServiceDto> oldServices);

        /// <summary>
        /// Writes back all fapi database inputs to the device
        /// </summary>
        /// <param name="hearingAid">the device in question</param>
        /// <param name="inputs">the fapi database I/O values to write</param>
        /// <returns></returns>
        Task WriteAllFapiInputs(IHearingAid hearingAid, List<FapiMigrationDto> inputs);

        /// <summary>
        /// Reads the running fapi rule set of the device with the fapi discovery manager
        /// The version is evaluate here to determine the necessary steps for fitting data migration
        /// </summary>
        /// <param name="hearingAid">the device in question</param>
        /// <returns>fapi rule set version</returns>
        Task<Version> ReadRunningRuleSetVersion(IHearingAid hearingAid);
    }
}
