/*
 * Exposes service id 17 and a static Version_1_0 object whose class declares no name groups.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
   public static class HeadsetModeService
   {
      public static int ServiceId { get; } = 17;

      public static HeadsetModeService__1_0 Version_1_0 { get; } = new HeadsetModeService__1_0();

      public class HeadsetModeService__1_0
      {
      }

   }

}
