/*
 * Exposes the keys of service 26, which has only version 2.2, as get-only string properties that
 * return their own names. The keys are split into client inputs and client status outputs, and the
 * objects are built once by property initializers and then only read.
 */
using System;
using System.Linq;

namespace Fapi.Core.HiCommands.ParStoreData
{
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class ProgramHandlingService
    {
        public static int ServiceId { get; } = 26;
        public static ProgramHandlingService__2_2 Version_2_2 { get; } = new ProgramHandlingService__2_2();
        public class ProgramHandlingService__2_2
        {
            /// <summary>
            /// Unlike the power management versions, this version has no product inputs, client
            /// outputs or commands groups.
            /// </summary>
            public ProgramHandlingServiceClientInputs__2_2 ClientInputs { get; } = new ProgramHandlingServiceClientInputs__2_2();
            public ProgramHandlingServiceClientStatusOutputs__2_2 ClientStatusOutputs { get; } = new ProgramHandlingServiceClientStatusOutputs__2_2();

            /// <summary>
            /// Six program-name keys differ only in the suffix Hp1 to Hp6; a caller that builds the
            /// key from an index must stay within 1 to 6, because no other suffix is defined.
            /// </summary>
            public class ProgramHandlingServiceClientInputs__2_2
            {
                public string ComplementaryListeningSituationActive { get; } = "ComplementaryListeningSituationActive";
                public string ListeningSituation { get; } = "ListeningSituation";
                public string ListSitModified { get; } = "ListSitModified";
                public string NumberOfActivePrograms { get; } = "NumberOfActivePrograms";
                public string RfProgramCategoryId { get; } = "RfProgramCategoryId";
                public string RfProgramNameHasBeenUserDefined { get; } = "RfProgramNameHasBeenUserDefined";
                public string RfProgramNameHp1 { get; } = "RfProgramNameHp1";
                public string RfProgramNameHp2 { get; } = "RfProgramNameHp2";
                public string RfProgramNameHp3 { get; } = "RfProgramNameHp3";
                public string RfProgramNameHp4 { get; } = "RfProgramNameHp4";
                public string RfProgramNameHp5 { get; } = "RfProgramNameHp5";
                public string RfProgramNameHp6 { get; } = "RfProgramNameHp6";
                public string TcoilProgram { get; } = "TcoilProgram";
                public string TvTransmitterProgram { get; } = "TvTransmitterProgram";
            }
            public class ProgramHandlingServiceClientStatusOutputs__2_2
            {
                public string CurrentHearingProgram { get; } = "CurrentHearingProgram";
            }
        }
    }
}
