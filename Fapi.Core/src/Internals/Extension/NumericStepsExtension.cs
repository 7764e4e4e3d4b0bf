/*
 * Converts versioned product-configuration step values into the business layer's enums. Each step
 * type has its own overload, so callers use the same method name whatever configuration version
 * they hold. Three patterns are used. The shell and battery mappings compare the step's ID with
 * known step constants and fall back to Global when nothing matches. The other mappings cast the
 * numeric ID straight to the target enum, some unchanged and some shifted up by one, so the step
 * numbering and the enum values have to stay aligned.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FittingParameters;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.DataStructures.MicMode;
using Foundation.Core.BusinessLayer.DataStructures.NaturalFocus;
using Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection;
using Foundation.Core.BusinessLayer.DataStructures.Receiver;
using Foundation.Core.BusinessLayer.DataStructures.Tinnitus;
using Foundation.Core.BusinessLayer.DataStructures.ToneGenerator;
using Foundation.Core.BusinessLayer.Indicators;
using Foundation.Core.Models;
using static FapiAccessLayer.ProductFapiConfiguration.GeneralHearingInstrumentDescription;
using static FapiAccessLayer.ProductFapiConfiguration.FittingParameters;
using static FapiAccessLayer.ProductFapiConfiguration.PowerManagement;
using static FapiAccessLayer.ProductFapiConfiguration.Indicators;
using static FapiAccessLayer.ProductFapiConfiguration.AutomaticReceiverDetection;
using static FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection;
using static FapiAccessLayer.ProductFapiConfiguration.NaturalFocus;
using static FapiAccessLayer.ProductFapiConfiguration.MicMode;
using static FapiAccessLayer.ProductFapiConfiguration.AcousticCoupling;
using FapiAccessLayer.ProductFapiConfiguration;
using static FapiAccessLayer.ProductFapiConfiguration.BabyBoomer;
using Foundation.Core.BusinessLayer;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.TinnitusTherapy;

namespace Fapi.Core.Internals.Extension
{
    /// <summary>
    /// All methods are pure mappings with no state; the only input each reads is the step's ID.
    /// </summary>
    internal static class NumericStepsExtension
    {
        /// <summary>
        /// Tests the ID against four known shell steps in order and returns the first match.
        /// </summary>
        internal static DeviceType ToDeviceType(this HiShellTypeStep_3_1 hiShellType)
        {
            if (hiShellType.ID == HiShellTypeStep_3_1.BTE.ID)
            {
                return DeviceType.BTE;
            }
            if (hiShellType.ID == HiShellTypeStep_3_1.ITE.ID)
            {
                return DeviceType.ITE;
            }
            if (hiShellType.ID == HiShellTypeStep_3_1.RIC.ID)
            {
                return DeviceType.RIC;
            }
            if (hiShellType.ID == HiShellTypeStep_3_1.NonExchangeableRIC.ID)
            {
                return DeviceType.NonExchangeableRIC;
            }

            // Any shell ID not listed above, including one added in a newer step version, becomes
            // Global instead of throwing.
            return DeviceType.Global;
        }

        /// <summary>
        /// Checks run in order and the first ID that matches decides the result; the two listed
        /// lithium-ion IDs give Lithium and anything unmatched gives Global.
        /// </summary>
        internal static BatteryType ToBatteryType(this BatteryTypeStep_4_1 batteryType)
        {
            if (batteryType.ID == BatteryTypeStep_4_1.LiIonPanaCG320A.ID ||
                batteryType.ID == BatteryTypeStep_4_1.LiIonZPZ22.ID)
            {
                return BatteryType.Lithium;
            }

            if (batteryType.ID == BatteryTypeStep_5_0.VartaAccu60.ID)
            {
                return BatteryType.VartaAccumulator;
            }
            if (batteryType.ID == BatteryTypeStep_5_0.ZincAir.ID)
            {
                return BatteryType.ZincAir;
            }
            return BatteryType.Global;
        }
        /// <summary>
        /// Six lithium-ion variants all collapse to Lithium; callers lose which cell it was.
        /// </summary>
        internal static BatteryType ToBatteryType(this BatteryTypeStep_5_0 batteryType)
        {
            if (batteryType.ID == BatteryTypeStep_5_0.LiIonPanaCG320A.ID ||
                batteryType.ID == BatteryTypeStep_5_0.LiIonPanaCG320B.ID ||
                batteryType.ID == BatteryTypeStep_5_0.LiIonZPZ22.ID ||
                batteryType.ID == BatteryTypeStep_5_0.LiIonZPZ22H.ID ||
                batteryType.ID == BatteryTypeStep_5_0.LiIonZPZ23.ID ||
                batteryType.ID == BatteryTypeStep_5_0.LiIonZPZ55.ID)
            {
                return BatteryType.Lithium;
            }

            if (batteryType.ID == BatteryTypeStep_5_0.VartaAccu60.ID)
            {
                return BatteryType.VartaAccumulator;
            }
            if (batteryType.ID == BatteryTypeStep_5_0.ZincAir.ID)
            {
                return BatteryType.ZincAir;
            }
            return BatteryType.Global;
        }
        /// <summary>
        /// Same mapping as the 5.0 overload but compared against this version's own step constants;
        /// unknown IDs become Global.
        /// </summary>
        internal static BatteryType ToBatteryType(this BatteryTypeStep_5_1 batteryType)
        {
            if (batteryType.ID == BatteryTypeStep_5_1.LiIonPanaCG320A.ID ||
                batteryType.ID == BatteryTypeStep_5_1.LiIonPanaCG320B.ID ||
                batteryType.ID == BatteryTypeStep_5_1.LiIonZPZ22.ID ||
                batteryType.ID == BatteryTypeStep_5_1.LiIonZPZ22H.ID ||
                batteryType.ID == BatteryTypeStep_5_1.LiIonZPZ23.ID ||
                batteryType.ID == BatteryTypeStep_5_1.LiIonZPZ55.ID)
            {
                return BatteryType.Lithium;
            }

            if (batteryType.ID == BatteryTypeStep_5_1.VartaAccu60.ID)
            {
                return BatteryType.VartaAccumulator;
            }
            if (batteryType.ID == BatteryTypeStep_5_1.ZincAir.ID)
            {
                return BatteryType.ZincAir;
            }
            return BatteryType.Global;
        }


        /// <summary>
        /// Direct cast, so the step ID must equal the enum value; ID 1 becomes the BabyBoomerMode
        /// member whose value is 1.
        /// </summary>
        internal static BabyBoomerMode ToBabyBoomerEnabled(this BabyBoomerEnableStep_1_0 babyBoomer)
        {
            return (BabyBoomerMode)babyBoomer.ID;
        }
        /// <summary>
        /// Shares the BabyBoomerMode enum with the enable step, so both step numberings have to
        /// agree with the same enum values.
        /// </summary>
        internal static BabyBoomerMode ToBabyBoomerState(this BabyBoomerModeStateStep_3_0 babyBoomer)
        {
            return (BabyBoomerMode)babyBoomer.ID;
        }

        /// <summary>
        /// Offset by one: step ID 0 becomes earhook value 1, ID 2 becomes 3. The cast does not
        /// check range, so an ID with no matching member yields an undefined enum value rather than
        /// an exception.
        /// </summary>
        internal static EarhookType ToAcpEarhookType(this AcpEarhookStep_3_0 acpEarhook)
        {
            return (EarhookType)(acpEarhook.ID + 1);
        }
        /// <summary>
        /// Same +1 offset as the 3.0 overload, so both versions must number their earhooks
        /// identically.
        /// </summary>
        internal static EarhookType ToAcpEarhookType(this AcpEarhookStep_6_0 acpEarhook)
        {
            return (EarhookType)(acpEarhook.ID + 1);
        }

        /// <summary>
        /// Ear mold IDs shift up by one, so ID 0 maps to enum value 1.
        /// </summary>
        internal static EarMoldType ToEarMoldType(this AcpEarMoldStep_3_0 acpEarMold)
        {
            return (EarMoldType)(acpEarMold.ID + 1);
        }
        internal static EarMoldType ToEarMoldType(this AcpEarMoldStep_6_0 acpEarMold)
        {
            return (EarMoldType)(acpEarMold.ID + 1);
        }

        /// <summary>
        /// Vent IDs shift up by one like the other acoustic-coupling steps.
        /// </summary>
        internal static VentType ToVentType(this AcpVentStep_3_0 acpVent)
        {
            return (VentType)(acpVent.ID + 1);
        }
        internal static VentType ToVentType(this AcpVentStep_6_0 acpVent)
        {
            return (VentType)(acpVent.ID + 1);
        }

        /// <summary>
        /// Battery-interval IDs are used unchanged; this holds for all four step versions below.
        /// </summary>
        internal static IndicatorBatteryInterval ToIndicatorBatteryInterval(this IndicatorBatteryIntervalStep_2_1 batteryInterval)
        {
            return (IndicatorBatteryInterval)batteryInterval.ID;
        }
        internal static IndicatorBatteryInterval ToIndicatorBatteryInterval(this IndicatorBatteryIntervalStep_2_2 batteryInterval)
        {
            return (IndicatorBatteryInterval)batteryInterval.ID;
        }
        internal static IndicatorBatteryInterval ToIndicatorBatteryInterval(this IndicatorBatteryIntervalStep_3_0 batteryInterval)
        {
            return (IndicatorBatteryInterval)batteryInterval.ID;
        }
        internal static IndicatorBatteryInterval ToIndicatorBatteryInterval(this IndicatorBatteryIntervalStep_3_1 batteryInterval)
        {
            return (IndicatorBatteryInterval)batteryInterval.ID;
        }

        /// <summary>
        /// Experience level is shifted by one: ID 0 becomes value 1.
        /// </summary>
        internal static ExperienceLevel ToExperienceLevel(this ExperienceLevelStep_5_0 experienceLevel)
        {
            return (ExperienceLevel)(experienceLevel.ID + 1);
        }

        /// <summary>
        /// Shell type is shifted by one, unlike the ID comparisons in ToDeviceType.
        /// </summary>
        internal static ShellType ToShellType(this ShellTypeStep_3_1 shellType)
        {
            return (ShellType)(shellType.ID + 1);
        }

        /// <summary>
        /// Mic mode IDs shift up by one, so ID 1 maps to operation-mode value 2.
        /// </summary>
        internal static MicrophoneOperationMode ToMicrophoneOperationMode(this MicModeStep_3_0 micMode)
        {
            return (MicrophoneOperationMode)(micMode.ID + 1);
        }
        internal static MicrophoneOperationMode ToMicrophoneOperationMode(this MicModeStep_6_0 micMode)
        {
            return (MicrophoneOperationMode)(micMode.ID + 1);
        }

        /// <summary>
        /// Strength presets shift by one: ID 0 becomes value 1.
        /// </summary>
        internal static NaturalFocusStrengthPreset ToNaturalFocusStrengthPreset(this NaturalFocusStrengthPresetStep_2_1 naturalFocusStrength)
        {
            return (NaturalFocusStrengthPreset)(naturalFocusStrength.ID + 1);
        }

        /// <summary>
        /// Own-voice-detection strength is cast without an offset.
        /// </summary>
        internal static OvdStrength ToOvdStrength(this OvdStrengthStep_3_0 ovdStrength)
        {
            return (OvdStrength)ovdStrength.ID;
        }

        /// <summary>
        /// Receiver presets use the step ID as the enum value directly.
        /// </summary>
        internal static ReceiverTypePreset ToReceiverTypePreset(this ReceiverTypePresetStep_2_1 receiverTypePreset)
        {
            return (ReceiverTypePreset)receiverTypePreset.ID;
        }

        /// <summary>
        /// Noise presets use the step ID unchanged; an unlisted ID still casts without error.
        /// </summary>
        internal static TinnitusNoisePreset ToTinnitusNoisePreset(this TinnitusNoisePresetStep_3_1 noisePreset)
        {
            return (TinnitusNoisePreset)noisePreset.ID;
        }
        /// <summary>
        /// Ocean-wave settings use the step ID unchanged as well.
        /// </summary>
        internal static TinnitusOceanWaveSetting ToTinnitusOceanWaveSetting(this TinnitusOceanSettingStep_3_1 oceanSetting)
        {
            return (TinnitusOceanWaveSetting)oceanSetting.ID;
        }
    }
}
