/*
 * Gives service id 15, version 4_0, three groups: one client input, six client status outputs and
 * three commands. Each command is an object with no input group that exposes only a Name string.
 * Every group instance is created once by its parent's initializer when Version_4_0 is built, and
 * each string equals its property name.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
   public static class FwSystemConfigurationService
   {
      public static int ServiceId { get; } = 15;

      public static FwSystemConfigurationService__4_0 Version_4_0 { get; } = new FwSystemConfigurationService__4_0();

      public class FwSystemConfigurationService__4_0
      {
         public FwSystemConfigurationServiceClientInputs__4_0 ClientInputs { get; } = new FwSystemConfigurationServiceClientInputs__4_0();

         public class FwSystemConfigurationServiceClientInputs__4_0
         {
            public string BrandIdentifier { get; } = "BrandIdentifier";
         }

         public FwSystemConfigurationServiceClientStatusOutputs__4_0 ClientStatusOutputs { get; } = new FwSystemConfigurationServiceClientStatusOutputs__4_0();

         public class FwSystemConfigurationServiceClientStatusOutputs__4_0
         {
            /// <summary>
            /// SystemOperationTime here and the ResetSystemOperationTime command below are two
            /// distinct strings, one in each group.
            /// </summary>
            public string ActiveFapiRuleset { get; } = "ActiveFapiRuleset";

            public string FapiTransactionCounter { get; } = "FapiTransactionCounter";

            public string LoadCfgSectionOk { get; } = "LoadCfgSectionOk";

            public string LoadHpSectionOk { get; } = "LoadHpSectionOk";

            public string LoadTrimSectionOk { get; } = "LoadTrimSectionOk";

            public string SystemOperationTime { get; } = "SystemOperationTime";
         }

         public FwSystemConfigurationServiceCommands__4_0 Commands { get; } = new FwSystemConfigurationServiceCommands__4_0();

         /// <summary>
         /// Unlike the other groups, this one holds a nested class per command, each with its own
         /// Name, instead of bare strings.
         /// </summary>
         public class FwSystemConfigurationServiceCommands__4_0
         {
            public ErrorLogResetCommand__4_0 ErrorLogReset { get; } = new ErrorLogResetCommand__4_0();

            public class ErrorLogResetCommand__4_0
            {
               public string Name { get; } = "ErrorLogReset";
            }

            public FapiRulesetApplyAllCommand__4_0 FapiRulesetApplyAll { get; } = new FapiRulesetApplyAllCommand__4_0();

            public class FapiRulesetApplyAllCommand__4_0
            {
               public string Name { get; } = "FapiRulesetApplyAll";
            }

            public ResetSystemOperationTimeCommand__4_0 ResetSystemOperationTime { get; } = new ResetSystemOperationTimeCommand__4_0();

            public class ResetSystemOperationTimeCommand__4_0
            {
               public string Name { get; } = "ResetSystemOperationTime";
            }

         }

      }

   }

}
