/*
 * Defines seven fitting mic-mode steps for mic mode 3.0, with IDs 0–6, plus an unknown marker at
 * −1. All are built once in the static constructor and kept both in named static fields and in a
 * Steps table. The int and string casts look values up in that table.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        public sealed class FittingMicModeStep_3_0 : Step
        {
            public static readonly FittingMicModeStep_3_0 UnknownStepValue;

            public static readonly FittingMicModeStep_3_0
                Omni,
                Directional,
                Nfc,
                Slk,
                SelDir,
                NfcSlk,
                NfcSelDir;

            public static readonly Steps<FittingMicModeStep_3_0>
                Steps;

            public static explicit operator FittingMicModeStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator FittingMicModeStep_3_0(string name)
            {
                // The names registered below use the same text as the field names, such as
                // "NfcSelDir" for ID 6.
                return Steps.GetStepByName(name);
            }

            static FittingMicModeStep_3_0()
            {
                // Entries are listed in ID order 0–6. Each instance is stored in its field and
                // placed in the array in the same expression, so the field and the table hold the
                // same object.
                Steps = new Steps<FittingMicModeStep_3_0>(
                    UnknownStepValue = new FittingMicModeStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - FittingMicMode"),

                    new FittingMicModeStep_3_0[]
                    {
                        Omni        = new FittingMicModeStep_3_0(0 , "Omni"),
                        Directional = new FittingMicModeStep_3_0(1 , "Directional"),
                        Nfc         = new FittingMicModeStep_3_0(2 , "Nfc"),
                        Slk         = new FittingMicModeStep_3_0(3 , "Slk"),
                        SelDir      = new FittingMicModeStep_3_0(4 , "SelDir"),
                        NfcSlk      = new FittingMicModeStep_3_0(5 , "NfcSlk"),
                        NfcSelDir   = new FittingMicModeStep_3_0(6 , "NfcSelDir")
                    }
                );
            }

            private FittingMicModeStep_3_0(int id, string name)
                : base(id, name)
            { }
        }
    }
}
