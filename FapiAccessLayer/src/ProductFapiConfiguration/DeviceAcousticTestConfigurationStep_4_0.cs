/*
 * Defines the closed set of device acoustics test configuration steps for FAPI 4.0: nine named
 * values with ids 0 to 8, plus an unknown sentinel with id -1. The static constructor builds each
 * instance, stores it in its public field and registers all of them in Steps. The two explicit
 * casts then resolve an integer id or a name string through that registry, so callers get a
 * registered instance back rather than a new object.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class ElectroAcousticTest
    {
        /// <summary>
        /// MIPS12-API
        /// Steps for device acoustics test configuration - FAPI 4.0 (automatically generated code, do not modify)
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class DeviceAcousticTestConfigurationStep_4_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, passed to the Steps registry separately from the array of nine
            /// regular values.
            /// </summary>
            public static readonly DeviceAcousticTestConfigurationStep_4_0 UnknownStepValue;

            public static readonly DeviceAcousticTestConfigurationStep_4_0 FOG;

            public static readonly DeviceAcousticTestConfigurationStep_4_0 MicMatching;

            public static readonly DeviceAcousticTestConfigurationStep_4_0 FrontMicCalibration;

            public static readonly DeviceAcousticTestConfigurationStep_4_0 RearMicCalibration;

            public static readonly DeviceAcousticTestConfigurationStep_4_0 Tinnitus;

            public static readonly DeviceAcousticTestConfigurationStep_4_0 MicCalibration;

            public static readonly DeviceAcousticTestConfigurationStep_4_0 TcoilCalibration;

            public static readonly DeviceAcousticTestConfigurationStep_4_0 InputCheck;

            public static readonly DeviceAcousticTestConfigurationStep_4_0 OutputCheck;

            /// <summary>
            /// Registry built by the static constructor. Both explicit casts read it, and the
            /// static constructor runs before either cast executes, so it is assigned by then.
            /// </summary>
            public static readonly Steps<DeviceAcousticTestConfigurationStep_4_0> Steps;

            /// <summary>
            /// Casting an int looks the step up by id, so
            /// (DeviceAcousticTestConfigurationStep_4_0)5 asks Steps for id 5, which is
            /// MicCalibration.
            /// </summary>
            public static explicit operator DeviceAcousticTestConfigurationStep_4_0(int id) { return Steps.GetStepByID(id); }

            public static explicit operator DeviceAcousticTestConfigurationStep_4_0(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// Ids follow array order, from FOG at 0 to OutputCheck at 8; a new entry needs its own
            /// unused id and a matching static field assigned here.
            /// </summary>
            static DeviceAcousticTestConfigurationStep_4_0()
            {
                // When adding new steps to the list, please be aware of the fact, that some devices may not support all values from the list.
                Steps = new Steps<DeviceAcousticTestConfigurationStep_4_0>(
                UnknownStepValue = new DeviceAcousticTestConfigurationStep_4_0(-1, "UnknownStepValue - ElectroAcousticTest 4.0 - DeviceAcousticTestConfiguration"),
                new DeviceAcousticTestConfigurationStep_4_0[] { FOG = new DeviceAcousticTestConfigurationStep_4_0(0, "FOG"), MicMatching = new DeviceAcousticTestConfigurationStep_4_0(1, "MicMatching"), FrontMicCalibration = new DeviceAcousticTestConfigurationStep_4_0(2, "FrontMicCalibration"), RearMicCalibration = new DeviceAcousticTestConfigurationStep_4_0(3, "RearMicCalibration"), Tinnitus = new DeviceAcousticTestConfigurationStep_4_0(4, "Tinnitus"), MicCalibration = new DeviceAcousticTestConfigurationStep_4_0(5, "MicCalibration"), TcoilCalibration = new DeviceAcousticTestConfigurationStep_4_0(6, "TcoilCalibration"), InputCheck = new DeviceAcousticTestConfigurationStep_4_0(7, "InputCheck"), OutputCheck = new DeviceAcousticTestConfigurationStep_4_0(8, "OutputCheck") }
                );
            }

            private DeviceAcousticTestConfigurationStep_4_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
