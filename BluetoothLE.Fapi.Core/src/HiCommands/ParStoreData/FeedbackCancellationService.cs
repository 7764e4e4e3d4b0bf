/*
 * Groups the name strings for service id 11 under one static Version_1_0 instance, split into
 * ClientInputs and ProductInputs. Each string equals its property name, and each group object is
 * created once with its parent and never replaced, since every property is get-only.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
   public static class FeedbackCancellationService
   {
      public static int ServiceId { get; } = 11;

      public static FeedbackCancellationService__1_0 Version_1_0 { get; } = new FeedbackCancellationService__1_0();

      public class FeedbackCancellationService__1_0
      {
         public FeedbackCancellationServiceClientInputs__1_0 ClientInputs { get; } = new FeedbackCancellationServiceClientInputs__1_0();

         public class FeedbackCancellationServiceClientInputs__1_0
         {
            public string FbcEnable { get; } = "FbcEnable";

            public string FbcStrength { get; } = "FbcStrength";
         }

         /// <summary>
         /// Product inputs form a separate group from client inputs, so callers pick the group
         /// before the key.
         /// </summary>
         public FeedbackCancellationServiceProductInputs__1_0 ProductInputs { get; } = new FeedbackCancellationServiceProductInputs__1_0();

         public class FeedbackCancellationServiceProductInputs__1_0
         {
            public string FbcNumDelay { get; } = "FbcNumDelay";

            public string FrequencyShiftMode { get; } = "FrequencyShiftMode";
         }

      }

   }

}
