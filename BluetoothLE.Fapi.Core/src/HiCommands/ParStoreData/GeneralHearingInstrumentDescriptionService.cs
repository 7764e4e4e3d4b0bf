/*
 * Defines service id 16 with version 3_1, the only version exposed, split into client inputs,
 * product inputs and client outputs. Each group is a get-only instance created with the static
 * Version_3_1 object, and each string equals its property name.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
   public static class GeneralHearingInstrumentDescriptionService
   {
      public static int ServiceId { get; } = 16;

      public static GeneralHearingInstrumentDescriptionService__3_1 Version_3_1 { get; } = new GeneralHearingInstrumentDescriptionService__3_1();

      public class GeneralHearingInstrumentDescriptionService__3_1
      {
         public GeneralHearingInstrumentDescriptionServiceClientInputs__3_1 ClientInputs { get; } = new GeneralHearingInstrumentDescriptionServiceClientInputs__3_1();

         public class GeneralHearingInstrumentDescriptionServiceClientInputs__3_1
         {
            public string FittingType { get; } = "FittingType";

            /// <summary>
            /// The High and Low special device type names are two separate keys.
            /// </summary>
            public string HiTypeSpecialDeviceHigh { get; } = "HiTypeSpecialDeviceHigh";

            public string HiTypeSpecialDeviceLow { get; } = "HiTypeSpecialDeviceLow";

            public string SystemSide { get; } = "SystemSide";
         }

         public GeneralHearingInstrumentDescriptionServiceProductInputs__3_1 ProductInputs { get; } = new GeneralHearingInstrumentDescriptionServiceProductInputs__3_1();

         public class GeneralHearingInstrumentDescriptionServiceProductInputs__3_1
         {
            /// <summary>
            /// Product inputs carry IteShellType and ShellType, while client outputs expose
            /// HiShellType; these three are distinct strings kept in different groups.
            /// </summary>
            public string IteShellType { get; } = "IteShellType";

            public string ShellType { get; } = "ShellType";

            public string SuperPower { get; } = "SuperPower";
         }

         public GeneralHearingInstrumentDescriptionServiceClientOutputs__3_1 ClientOutputs { get; } = new GeneralHearingInstrumentDescriptionServiceClientOutputs__3_1();

         public class GeneralHearingInstrumentDescriptionServiceClientOutputs__3_1
         {
            /// <summary>
            /// Likewise SuperPower above and IsSuperPowerHi below are different keys.
            /// </summary>
            public string HiShellType { get; } = "HiShellType";

            public string IsSuperPowerHi { get; } = "IsSuperPowerHi";
         }

      }

   }

}
