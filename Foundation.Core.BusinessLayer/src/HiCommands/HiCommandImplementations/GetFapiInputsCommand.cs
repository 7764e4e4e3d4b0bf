using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the FAPI inputs named in the migration entries; the result is the entries with their values.
    /// </summary>
    public class GetFapiInputsCommand : HiCommandBase
    {
        public GetFapiInputsCommand(EnumEarSide earSide, List<FapiMigrationDto> fapiMigrationDto)
            : base(earSide)
        {
            FapiMigrationDto = fapiMigrationDto;
        }

        public List<FapiMigrationDto> FapiMigrationDto { get; }
    }
}
