/*
 * Describes service id 32, version 3_0, as three name groups: client inputs, client status outputs
 * and commands. Each command is an object with a Name string, and SetFourBandEqualizerInCurrentHp
 * also nests its own CommandInputs group of four gain band names. All groups are built once
 * through property initializers when Version_3_0 is created, and every string equals its property
 * name.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
   public static class FourBandEqualizerService
   {
      public static int ServiceId { get; } = 32;

      public static FourBandEqualizerService__3_0 Version_3_0 { get; } = new FourBandEqualizerService__3_0();

      public class FourBandEqualizerService__3_0
      {
         public FourBandEqualizerServiceClientInputs__3_0 ClientInputs { get; } = new FourBandEqualizerServiceClientInputs__3_0();

         public class FourBandEqualizerServiceClientInputs__3_0
         {
            public string FourBandEqualizerEnable { get; } = "FourBandEqualizerEnable";
         }

         /// <summary>
         /// Status outputs use the FourBandEqualizerGainBand prefix, while the command inputs below
         /// use plain GainBand1 to GainBand4; the two sets are distinct strings, so one can't stand
         /// in for the other.
         /// </summary>
         public FourBandEqualizerServiceClientStatusOutputs__3_0 ClientStatusOutputs { get; } = new FourBandEqualizerServiceClientStatusOutputs__3_0();

         public class FourBandEqualizerServiceClientStatusOutputs__3_0
         {
            public string FourBandEqualizerGainBand1 { get; } = "FourBandEqualizerGainBand1";

            public string FourBandEqualizerGainBand2 { get; } = "FourBandEqualizerGainBand2";

            public string FourBandEqualizerGainBand3 { get; } = "FourBandEqualizerGainBand3";

            public string FourBandEqualizerGainBand4 { get; } = "FourBandEqualizerGainBand4";
         }

         public FourBandEqualizerServiceCommands__3_0 Commands { get; } = new FourBandEqualizerServiceCommands__3_0();

         public class FourBandEqualizerServiceCommands__3_0
         {
            /// <summary>
            /// FourBandEqualizerReset carries only a Name and no input group.
            /// </summary>
            public FourBandEqualizerResetCommand__3_0 FourBandEqualizerReset { get; } = new FourBandEqualizerResetCommand__3_0();

            public class FourBandEqualizerResetCommand__3_0
            {
               public string Name { get; } = "FourBandEqualizerReset";
            }

            public SetFourBandEqualizerInCurrentHpCommand__3_0 SetFourBandEqualizerInCurrentHp { get; } = new SetFourBandEqualizerInCurrentHpCommand__3_0();

            public class SetFourBandEqualizerInCurrentHpCommand__3_0
            {
               public string Name { get; } = "SetFourBandEqualizerInCurrentHp";

               /// <summary>
               /// These input names belong to this command object, so they are reached as
               /// Commands.SetFourBandEqualizerInCurrentHp.CommandInputs.GainBand1.
               /// </summary>
               public SetFourBandEqualizerInCurrentHpCommandInputs__3_0 CommandInputs { get; } = new SetFourBandEqualizerInCurrentHpCommandInputs__3_0();

               public class SetFourBandEqualizerInCurrentHpCommandInputs__3_0
               {
                  public string GainBand1 { get; } = "GainBand1";

                  public string GainBand2 { get; } = "GainBand2";

                  public string GainBand3 { get; } = "GainBand3";

                  public string GainBand4 { get; } = "GainBand4";
               }

            }

         }

      }

   }

}
