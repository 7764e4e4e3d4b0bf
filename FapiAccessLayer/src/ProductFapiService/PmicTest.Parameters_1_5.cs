/*
 * Declares a FapiParameter for each of the 22 parameters of version 1.5 of service 217. Each one
 * pairs the numeric ID (217, sub-ID, type) with a named ID under "PmicTest". The fields are static
 * readonly and assigned once in the static constructor, before the class is first used. The
 * numeric IDs match those in Communication_1_5 and SettingViewer_1_5, which use the literals
 * directly, not these fields, so a changed ID must be changed in both places.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class PmicTest : FapiAccessLayer.ProductFapiConfiguration.PmicTest
    {
        /// <summary>
        /// The seven ClientOutputStatus entries carry the same IDs as in Parameters_1_1 and
        /// Parameters_1_2.
        /// </summary>
        public static class Parameters_1_5
        {
            /// <summary>
            /// BatterySerialNumber and the other vector parameters are each described by one
            /// FapiParameter; element indexes are not part of the ID.
            /// </summary>
            public static readonly FapiParameter BatterySerialNumber;
            public static readonly FapiParameter BsohCapacityReference;
            public static readonly FapiParameter BsohChargeThreshold;
            public static readonly FapiParameter BsohValidCycleDeltaThresh;
            public static readonly FapiParameter BsohVoltageProfile;
            public static readonly FapiParameter ChargingType;
            public static readonly FapiParameter PmicBatVoltage;
            public static readonly FapiParameter PmicChargeCurrent;
            public static readonly FapiParameter PmicChargeTemperature;
            public static readonly FapiParameter PmicChargeVoltage;
            public static readonly FapiParameter PmicDischargingStatus;
            public static readonly FapiParameter PmicFlashValues;
            public static readonly FapiParameter PmicFlashVersion;
            public static readonly FapiParameter PmicRectifiedVoltage;
            public static readonly FapiParameter PmicTempLow;
            public static readonly FapiParameter PwmHiPrioThreshold;
            public static readonly FapiParameter PwmHysteresisThreshold;
            public static readonly FapiParameter PwmLowPrioThreshold;
            public static readonly FapiParameter PwmLsmThresh;
            public static readonly FapiParameter PwmRfOffThreshold;
            public static readonly FapiParameter PwmShutoffThreshold;
            public static readonly FapiParameter PwmStateOfChargeTable;

            /// <summary>
            /// All assignments are in this constructor instead of field initializers. Each one is
            /// independent, so their order does not matter.
            /// </summary>
            static Parameters_1_5()
            {
                // The name string matches the field name. Sub-ID 0 alone is ambiguous:
                // PmicChargeVoltage is also 0, but as ClientOutputStatus.
                BatterySerialNumber = new FapiParameter(new NumericFapiParameterID(217, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "BatterySerialNumber"));
                BsohCapacityReference = new FapiParameter(new NumericFapiParameterID(217, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "BsohCapacityReference"));
                BsohChargeThreshold = new FapiParameter(new NumericFapiParameterID(217, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "BsohChargeThreshold"));
                BsohValidCycleDeltaThresh = new FapiParameter(new NumericFapiParameterID(217, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "BsohValidCycleDeltaThresh"));
                BsohVoltageProfile = new FapiParameter(new NumericFapiParameterID(217, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "BsohVoltageProfile"));
                // The only entry with ProductInput. Its sub-ID 1 is shared with PmicChargeCurrent
                // under ClientOutputStatus.
                ChargingType = new FapiParameter(new NumericFapiParameterID(217, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("PmicTest", "ChargingType"));
                PmicBatVoltage = new FapiParameter(new NumericFapiParameterID(217, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicBatVoltage"));
                PmicChargeCurrent = new FapiParameter(new NumericFapiParameterID(217, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicChargeCurrent"));
                PmicChargeTemperature = new FapiParameter(new NumericFapiParameterID(217, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicChargeTemperature"));
                // Sub-ID 0 under ClientOutputStatus, unlike BatterySerialNumber's 0 under
                // ClientInput.
                PmicChargeVoltage = new FapiParameter(new NumericFapiParameterID(217, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicChargeVoltage"));
                PmicDischargingStatus = new FapiParameter(new NumericFapiParameterID(217, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicDischargingStatus"));
                PmicFlashValues = new FapiParameter(new NumericFapiParameterID(217, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PmicFlashValues"));
                PmicFlashVersion = new FapiParameter(new NumericFapiParameterID(217, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicFlashVersion"));
                PmicRectifiedVoltage = new FapiParameter(new NumericFapiParameterID(217, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicRectifiedVoltage"));
                // Sub-ID 6 under ClientOutputStatus; BsohValidCycleDeltaThresh uses 6 under
                // ClientInput.
                PmicTempLow = new FapiParameter(new NumericFapiParameterID(217, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicTempLow"));
                PwmHiPrioThreshold = new FapiParameter(new NumericFapiParameterID(217, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmHiPrioThreshold"));
                PwmHysteresisThreshold = new FapiParameter(new NumericFapiParameterID(217, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmHysteresisThreshold"));
                PwmLowPrioThreshold = new FapiParameter(new NumericFapiParameterID(217, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmLowPrioThreshold"));
                // Sub-ID 13 is the highest parameter sub-ID in use, under ClientInput.
                PwmLsmThresh = new FapiParameter(new NumericFapiParameterID(217, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmLsmThresh"));
                PwmRfOffThreshold = new FapiParameter(new NumericFapiParameterID(217, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmRfOffThreshold"));
                PwmShutoffThreshold = new FapiParameter(new NumericFapiParameterID(217, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmShutoffThreshold"));
                // Sub-ID 8 is used only by this parameter, in any type.
                PwmStateOfChargeTable = new FapiParameter(new NumericFapiParameterID(217, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmStateOfChargeTable"));
            }
        }
    }
}
