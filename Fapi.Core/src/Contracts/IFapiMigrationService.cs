/*
 * Contract for moving Fapi input values across ruleset versions: read every input from one side of
 * a BLE hearing system, map the inputs from old to new service definitions, then write them back.
 */
#region Includes

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;

#endregion

namespace Fapi.Core.Contracts
{
    public interface IFapiMigrationService
    {
        /// <summary>
        /// Takes the old and new service lists and both ruleset versions, so an implementation can
        /// relate each old input to its new service. Here the program count is an int.
        /// </summary>
        IList<FapiMigrationDto> MigrateFapiInputs(
            IEnumerable<FapiServiceDto> newServices,
            IEnumerable<FapiMigrationDto> oldInputs,
            IEnumerable<FapiServiceDto> oldServices,
            int numberOfPrograms,
            CancellationToken cancellationToken,
            System.Version oldRulesetVersion,
            System.Version newRulesetVersion);

        /// <summary>
        /// Here the program count is a byte, unlike the int in MigrateFapiInputs.
        /// </summary>
        Task<IList<FapiMigrationDto>> ReadAllFapiInputs(
            IBleHearingSystem hearingSystem,
            Side side,
            IEnumerable<FapiServiceDto> discoveredServices,
            byte numberOfPrograms,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Writes the given inputs to one side of the hearing system and reports the outcome as a
        /// bool.
        /// </summary>
        Task<bool> WriteAllFapiInputs(
            IBleHearingSystem hearingSystem,
            Side side,
            IList<FapiMigrationDto> inputs,
            CancellationToken cancellationToken = default);
    }
}
