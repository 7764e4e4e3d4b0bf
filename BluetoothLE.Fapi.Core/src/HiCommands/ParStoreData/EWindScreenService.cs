/*
 * Exposes service id 10 and, through one shared Version_1_0 instance, three client input name
 * strings, each equal to its property name, so callers read keys as
 * EWindScreenService.Version_1_0.ClientInputs.BwncEnable instead of typing literals.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
   public static class EWindScreenService
   {
      public static int ServiceId { get; } = 10;

      public static EWindScreenService__1_0 Version_1_0 { get; } = new EWindScreenService__1_0();

      public class EWindScreenService__1_0
      {
         public EWindScreenServiceClientInputs__1_0 ClientInputs { get; } = new EWindScreenServiceClientInputs__1_0();

         public class EWindScreenServiceClientInputs__1_0
         {
            public string BwncEnable { get; } = "BwncEnable";

            public string EWindScreenEnable { get; } = "EWindScreenEnable";

            public string EWindScreenStrength { get; } = "EWindScreenStrength";
         }

      }


   }

}
