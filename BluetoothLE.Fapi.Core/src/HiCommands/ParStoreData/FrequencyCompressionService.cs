/*
 * Holds service id 13 at version 4_0 with two name groups, six client inputs and two client
 * outputs, each string equal to its property name and each group created once with the static
 * Version_4_0 object.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
   public static class FrequencyCompressionService
   {
      public static int ServiceId { get; } = 13;

      public static FrequencyCompressionService__4_0 Version_4_0 { get; } = new FrequencyCompressionService__4_0();

      public class FrequencyCompressionService__4_0
      {
         public FrequencyCompressionServiceClientInputs__4_0 ClientInputs { get; } = new FrequencyCompressionServiceClientInputs__4_0();

         public class FrequencyCompressionServiceClientInputs__4_0
         {
            /// <summary>
            /// The High and Low channel mapping names are two separate keys, not one, so code
            /// handling both halves must use both strings.
            /// </summary>
            public string FcoChannelMappingHigh { get; } = "FcoChannelMappingHigh";

            public string FcoChannelMappingLow { get; } = "FcoChannelMappingLow";

            public string FcoCutOffFrequency { get; } = "FcoCutOffFrequency";

            public string FcoDestinationFrequency { get; } = "FcoDestinationFrequency";

            public string FrequencyCompressionEnable { get; } = "FrequencyCompressionEnable";

            public string FrequencyCompressionStateAfterFirstFit { get; } = "FrequencyCompressionStateAfterFirstFit";
         }

         /// <summary>
         /// Output names begin with Is, unlike the input names above.
         /// </summary>
         public FrequencyCompressionServiceClientOutputs__4_0 ClientOutputs { get; } = new FrequencyCompressionServiceClientOutputs__4_0();

         public class FrequencyCompressionServiceClientOutputs__4_0
         {
            public string IsFrequencyCompressionActive { get; } = "IsFrequencyCompressionActive";

            public string IsFrequencyCompressionAvailable { get; } = "IsFrequencyCompressionAvailable";
         }

      }

   }

}
