/*
 * A fluent builder for SetAllFapiInputsHiCommand that stores a hearing aid and migration DTOs and
 * passes them to the command unchanged.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Fapi.Core.Migration.MigrationCommands
{
	public class SetAllFapiInputsHiCommandBuilder
	{
		private IEnumerable<FapiMigrationDto> _fapiMigrationDtos;
		private IBasicHearingAid _hearingAid;

		public SetAllFapiInputsHiCommand Build()
		{
			// No defaults are filled in, so unset values reach the command as null, and the second
			// hearing aid is always null.
			return new SetAllFapiInputsHiCommand(_hearingAid, null, _fapiMigrationDtos);
		}

		public SetAllFapiInputsHiCommandBuilder ForHearingAid(IBasicHearingAid hearingAid)
		{
			_hearingAid = hearingAid;
			return this;
		}

		public SetAllFapiInputsHiCommandBuilder WithFapiMigrationDtos(IEnumerable<FapiMigrationDto> fapiMigrationDtos)
		{
			_fapiMigrationDtos = fapiMigrationDtos;
			return this;
		}
    }
}
