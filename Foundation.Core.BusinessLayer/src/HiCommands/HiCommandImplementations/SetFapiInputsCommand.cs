using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Writes the values of the migration entries to the FAPI inputs they name.
    /// </summary>
    public class SetFapiInputsCommand : HiCommandBase
    {
        public SetFapiInputsCommand(EnumEarSide earSide, List<FapiMigrationDto> fapiMigrationDto)
            : base(earSide)
        {
            FapiMigrationDto = fapiMigrationDto;
        }

        public List<FapiMigrationDto> FapiMigrationDto { get; }
    }
}
