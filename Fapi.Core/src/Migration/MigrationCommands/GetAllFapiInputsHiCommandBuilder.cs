/*
 * A fluent builder for GetAllFapiInputsHiCommand. Each For or With method stores one value and
 * returns the same builder, and Build fills in defaults before creating the command. The command's
 * second hearing aid is always null.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Fapi.Core.Migration.MigrationCommands
{
	public class GetAllFapiInputsHiCommandBuilder
	{
		private IEnumerable<FapiServiceDto> _discoveredFapiServices;
		private IList<FapiMigrationDto> _fapiMigrationDtoList;
		private byte _amountOfProgramsToBeRead;
		private IBasicHearingAid _hearingAid;

		public GetAllFapiInputsHiCommand Build()
		{
			// Unset services fall back to FapiRepository.AvailableFapiServices, read at Build
			// time. An unset list becomes a new empty list, and an unset program count stays 0.
			// The defaults are written into the fields, so a second Build call reuses the same
			// list instance.
			if (_discoveredFapiServices == null)
				_discoveredFapiServices = FapiRepository.AvailableFapiServices;

			if (_fapiMigrationDtoList == null)
				_fapiMigrationDtoList = new List<FapiMigrationDto>();

			return new GetAllFapiInputsHiCommand (_hearingAid, null, _discoveredFapiServices, _fapiMigrationDtoList,
				_amountOfProgramsToBeRead);
		}

		public GetAllFapiInputsHiCommandBuilder ForHearingAid(IBasicHearingAid hearingAid)
		{
			_hearingAid = hearingAid;
			return this;
		}

		public GetAllFapiInputsHiCommandBuilder WithDiscoveredFapiServices(IEnumerable<FapiServiceDto> discoveredFapiServices)
		{
			_discoveredFapiServices = discoveredFapiServices;
			return this;
		}

		public GetAllFapiInputsHiCommandBuilder WithFapiMigrationDtosCollection(
			IList<FapiMigrationDto> fapiMigrationDto)
		{
			_fapiMigrationDtoList = fapiMigrationDto;
			return this;
		}

		public GetAllFapiInputsHiCommandBuilder WithAmountOfProgramsToBeRead(byte amountOfProgramsToBeRead)
		{
			_amountOfProgramsToBeRead = amountOfProgramsToBeRead;
			return this;
		}
    }
}
