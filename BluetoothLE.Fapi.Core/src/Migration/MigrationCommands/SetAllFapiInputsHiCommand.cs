/*
 * Defines a command that carries an ear side and the migration entries to write. A fluent builder
 * collects both values before Build creates the command.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.HiCommands;

namespace BluetoothLE.Fapi.Core.Migration.MigrationCommands
{
    public class SetAllFapiInputsHiCommand : HiCommandBase
    {
        /// <summary>
        /// Kept as the sequence passed in, without materializing it.
        /// </summary>
        public IEnumerable<FapiMigrationDto> FapiMigrationDtos { get; }

        public SetAllFapiInputsHiCommand(EnumEarSide earSide, IEnumerable<FapiMigrationDto> fapiMigrationDtos) : base(earSide)
        {
            FapiMigrationDtos = fapiMigrationDtos;
        }
    }

    public class SetAllFapiInputsHiCommandBuilder
    {
        /// <summary>
        /// Fields left unset are passed to the command as their defaults, so the entries are null.
        /// </summary>
        private IEnumerable<FapiMigrationDto> _fapiMigrationDtos;
        private EnumEarSide _earSide;

        public SetAllFapiInputsHiCommand Build()
        {
            return new SetAllFapiInputsHiCommand(_earSide, _fapiMigrationDtos);
        }

        public SetAllFapiInputsHiCommandBuilder WithEarSide(EnumEarSide earSide)
        {
            _earSide = earSide;
            return this;
        }

        public SetAllFapiInputsHiCommandBuilder WithFapiMigrationDtos(IEnumerable<FapiMigrationDto> fapiMigrationDtos)
        {
            _fapiMigrationDtos = fapiMigrationDtos;
            return this;
        }
    }
}
