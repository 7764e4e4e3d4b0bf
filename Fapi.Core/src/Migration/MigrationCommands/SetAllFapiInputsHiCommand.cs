/*
 * Carries a sequence of migration values, plus the two hearing aids passed to the base command, to
 * whatever executes it; it only stores its constructor arguments in get-only properties.
 */
using Foundation.Core.BusinessLayer.HiCommands;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Fapi.Core.Migration.MigrationCommands
{
	/// <summary>
	/// Command carrying the migration values to write back to one hearing aid.
	/// </summary>
	public class SetAllFapiInputsHiCommand : HiCommandBase
	{
		public SetAllFapiInputsHiCommand(IBasicHearingAid first,
			IBasicHearingAid second,
			IEnumerable<FapiMigrationDto> fapiMigrationDtos)
			: base(first, second)
		{
			// Kept as the same reference, so changes to a mutable source sequence show through the
			// property.
			FapiMigrationDtos = fapiMigrationDtos;
		}

		public IEnumerable<FapiMigrationDto> FapiMigrationDtos { get; }
	}
}
