/*
 * Publishes service id 12 with a single version, 4_0, whose only group holds seventeen client
 * input name strings, one per get-only property, each string identical to its property name. The
 * version object is static and is created with the class, and its ClientInputs instance is shared
 * by every caller.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
   public static class FittingParametersService
   {
      public static int ServiceId { get; } = 12;

      /// <summary>
      /// Only version 4_0 is exposed here, so every key is reached through Version_4_0.
      /// </summary>
      public static FittingParametersService__4_0 Version_4_0 { get; } = new FittingParametersService__4_0();

      public class FittingParametersService__4_0
      {
         public FittingParametersServiceClientInputs__4_0 ClientInputs { get; } = new FittingParametersServiceClientInputs__4_0();

         /// <summary>
         /// Renaming a property here leaves its string unchanged, so the key value stays the same;
         /// change the literal only when the key itself must change.
         /// </summary>
         public class FittingParametersServiceClientInputs__4_0
         {
            public string Acclimatization { get; } = "Acclimatization";

            public string AutoFitPerformed { get; } = "AutoFitPerformed";

            public string CalculatedProfile { get; } = "CalculatedProfile";

            public string DslAbrCorrection { get; } = "DslAbrCorrection";

            public string DslMeasurementType { get; } = "DslMeasurementType";

            public string DslRecdType { get; } = "DslRecdType";

            public string ExperienceLevel { get; } = "ExperienceLevel";

            public string FirstFitPerformed { get; } = "FirstFitPerformed";

            public string FittingAge { get; } = "FittingAge";

            public string Formula { get; } = "Formula";

            public string ProfilingToneTestPercentCorrect { get; } = "ProfilingToneTestPercentCorrect";

            public string RecalculateFitRunning { get; } = "RecalculateFitRunning";

            public string SelectedProfile { get; } = "SelectedProfile";

            public string ShortTimeSpeechForFit { get; } = "ShortTimeSpeechForFit";

            public string TargetGainLevel { get; } = "TargetGainLevel";

            public string Tonal { get; } = "Tonal";

            public string UseProfileForFirstFit { get; } = "UseProfileForFirstFit";
         }

      }

   }

}
