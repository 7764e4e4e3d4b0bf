/*
 * Declares the FAPI 4.0 microphone mode steps as thirty-five named static read-only instances plus
 * an unknown sentinel. Both explicit casts delegate to the Steps registry, so an int id or a name
 * string is converted by lookup rather than by creating a new object.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// MIPS12-API Microphone (Omni/Dir) about UI - FAPI 4.0 (automatically generated code, do not modify)
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed partial class MicModeStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel for the unknown value. As a static readonly field, it can only be assigned
            /// by a field initializer or by this type's static constructor.
            /// </summary>
            public static readonly MicModeStep_4_0 UnknownStepValue;
            public static readonly MicModeStep_4_0 Disabled;
            public static readonly MicModeStep_4_0 OmniSingle;
            public static readonly MicModeStep_4_0 OmniDual;
            public static readonly MicModeStep_4_0 SpatialOmni;
            public static readonly MicModeStep_4_0 SingleBinDirOmni;
            public static readonly MicModeStep_4_0 DirStaticHP;
            public static readonly MicModeStep_4_0 DirStaticFlat;
            public static readonly MicModeStep_4_0 DirAdapHP;
            public static readonly MicModeStep_4_0 DirAdapFlat;
            public static readonly MicModeStep_4_0 AutoAdap;
            public static readonly MicModeStep_4_0 AutoFix;
            public static readonly MicModeStep_4_0 SelDir;
            public static readonly MicModeStep_4_0 AutoSelDir;
            public static readonly MicModeStep_4_0 NfcStatic;
            public static readonly MicModeStep_4_0 NfcAdap;
            public static readonly MicModeStep_4_0 AutoNfcAdap;
            public static readonly MicModeStep_4_0 SlkStatic;
            public static readonly MicModeStep_4_0 SlkAdap;
            public static readonly MicModeStep_4_0 AutoSlkAdap;
            public static readonly MicModeStep_4_0 AutoNfcSlkAdap;
            public static readonly MicModeStep_4_0 AutoNfcSelDirAdap;
            public static readonly MicModeStep_4_0 CalOmniF;
            public static readonly MicModeStep_4_0 CalOmniR;
            public static readonly MicModeStep_4_0 CalDualOmni;
            public static readonly MicModeStep_4_0 CalDir;
            public static readonly MicModeStep_4_0 TestDirHP;
            public static readonly MicModeStep_4_0 TestDirFlat;
            public static readonly MicModeStep_4_0 TestAntiCard;
            public static readonly MicModeStep_4_0 TestCrosTDmic;
            public static readonly MicModeStep_4_0 TestBinEightDirStatic;
            public static readonly MicModeStep_4_0 TestBinEightOmniSingle;
            public static readonly MicModeStep_4_0 TestWlaNoiser;
            public static readonly MicModeStep_4_0 SingleBinDirStatic;
            public static readonly MicModeStep_4_0 SingleBinDirAdap;
            public static readonly MicModeStep_4_0 AutoSingleBinDirAdap;
            /// <summary>
            /// Registry of the mode instances. Both casts below read it, so it must be assigned
            /// before either cast is used.
            /// </summary>
            public static readonly Steps<MicModeStep_4_0> Steps;

            /// <summary>
            /// Converts an integer id by calling Steps.GetStepByID, returning the registered
            /// instance rather than a new one.
            /// </summary>
            public static explicit operator MicModeStep_4_0(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Converts a name string through Steps.GetStepByName, so the string must match a name
            /// registered in Steps, which need not be the field name.
            /// </summary>
            public static explicit operator MicModeStep_4_0(string name) { return Steps.GetStepByName(name); }
        }
    }
}
