/*
 * Holds the values for a hi command that reads FAPI inputs: two hearing aids handed to
 * HiCommandBase, the services to read, a list of migration DTOs and the number of programs to
 * read. The properties are get-only, but the list they expose can still be changed.
 */
using Foundation.Core.BusinessLayer.HiCommands;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Fapi.Core.Migration.MigrationCommands
{
    public class GetAllFapiInputsHiCommand : HiCommandBase
    {
        public GetAllFapiInputsHiCommand(IBasicHearingAid first, IBasicHearingAid second,
            IEnumerable<FapiServiceDto> discoveredFapiServices, IList<FapiMigrationDto> fapiMigrationDtos,
            byte amountOfProgramsToBeRead)
            : base(first, second)
        {
            DiscoveredFapiServices = discoveredFapiServices;
            FapiMigrationDtos = fapiMigrationDtos;
            AmountOfProgramsToBeRead = amountOfProgramsToBeRead;
        }

        public IEnumerable<FapiServiceDto> DiscoveredFapiServices { get; }
        /// <summary>
        /// The list is kept by reference, so changes to it are visible to whoever supplied it.
        /// </summary>
        public IList<FapiMigrationDto> FapiMigrationDtos { get; }
        public byte AmountOfProgramsToBeRead { get; }
    }
}
