/*
 * Exposes string names for one service at version 6_0, split into client inputs, client status
 * outputs and commands. Each command object carries a Name equal to its own property name. Only
 * SetRfOpMode and TriggerRfProdTest also carry a CommandInputs object, which names their single
 * input. For example, RfTestService.Version_6_0.Commands.SetRfOpMode.CommandInputs.RfOperationMode
 * yields "RfOperationMode". All the objects are created once through the static Version_6_0
 * property and hold only read-only strings.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
  [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
  public static class RfTestService
  {
    /// <summary>
    /// A fixed number that callers read alongside the names; nothing in this class uses it.
    /// </summary>
    public static int ServiceId { get; } = 211;

    public static RfTestService__6_0 Version_6_0 { get; } = new RfTestService__6_0();

    public class RfTestService__6_0
    {
      public RfTestServiceClientInputs__6_0 ClientInputs { get; } = new RfTestServiceClientInputs__6_0();
      public RfTestServiceClientStatusOutputs__6_0 ClientStatusOutputs { get; } = new RfTestServiceClientStatusOutputs__6_0();
      public RfTestServiceCommands__6_0 Commands { get; } = new RfTestServiceCommands__6_0();

      /// <summary>
      /// Thirteen input names kept exactly as written, sorted by name, so all Raf entries come
      /// before the Rf ones.
      /// </summary>
      public class RfTestServiceClientInputs__6_0
      {
        public string RafAdvChannelDis { get; } = "RafAdvChannelDis";
        public string RafAdvIntChangeDis { get; } = "RafAdvIntChangeDis";
        public string RafBtIrKeyTrim { get; } = "RafBtIrKeyTrim";
        public string RafMfiEnable { get; } = "RafMfiEnable";
        public string RafTestIn { get; } = "RafTestIn";
        public string RfAnalogTrimBiasVrefVal { get; } = "RfAnalogTrimBiasVrefVal";
        public string RfAnalogTrimReg { get; } = "RfAnalogTrimReg";
        /// <summary>
        /// The MAC address is named as two entries, High and Low; this class does not combine them.
        /// </summary>
        public string RfMacAddressHigh { get; } = "RfMacAddressHigh";
        public string RfMacAddressLow { get; } = "RfMacAddressLow";
        public string RfRfregTrimReg { get; } = "RfRfregTrimReg";
        public string RfSensorTemperature { get; } = "RfSensorTemperature";
        public string RfTrimTempData { get; } = "RfTrimTempData";
        public string RfXtalTrimData { get; } = "RfXtalTrimData";
      }

      /// <summary>
      /// Six output names, sorted by name like the inputs, so RafTestState comes before
      /// RalfOperationMode.
      /// </summary>
      public class RfTestServiceClientStatusOutputs__6_0
      {
        public string GpioSmIn { get; } = "GpioSmIn";
        public string RafBootState { get; } = "RafBootState";
        public string RafTestOut { get; } = "RafTestOut";
        public string RafTestState { get; } = "RafTestState";
        public string RalfOperationMode { get; } = "RalfOperationMode";
        public string RfProdTestResultVector { get; } = "RfProdTestResultVector";
      }

      public class RfTestServiceCommands__6_0
      {
        /// <summary>
        /// Eight commands listed alphabetically; six of them expose only Name because they have no
        /// named inputs here.
        /// </summary>
        public GetRfProdTestResultCommand__6_0 GetRfProdTestResult { get; } = new GetRfProdTestResultCommand__6_0();
        public RfClearBondingTableCommand__6_0 RfClearBondingTable { get; } = new RfClearBondingTableCommand__6_0();
        public RfClearBondingTableEepromSectionCommand__6_0 RfClearBondingTableEepromSection { get; } = new RfClearBondingTableEepromSectionCommand__6_0();
        public RfRebootCommand__6_0 RfReboot { get; } = new RfRebootCommand__6_0();
        public SetRfOpModeCommand__6_0 SetRfOpMode { get; } = new SetRfOpModeCommand__6_0();
        public StartBleCommand__6_0 StartBle { get; } = new StartBleCommand__6_0();
        public StopBleCommand__6_0 StopBle { get; } = new StopBleCommand__6_0();
        public TriggerRfProdTestCommand__6_0 TriggerRfProdTest { get; } = new TriggerRfProdTestCommand__6_0();

        /// <summary>
        /// A command without CommandInputs: callers can read only its Name, as with the other
        /// commands below that have no inputs.
        /// </summary>
        public class GetRfProdTestResultCommand__6_0
        {
          public string Name { get; } = "GetRfProdTestResult";
        }

        public class RfClearBondingTableCommand__6_0
        {
          public string Name { get; } = "RfClearBondingTable";
        }

        public class RfClearBondingTableEepromSectionCommand__6_0
        {
          public string Name { get; } = "RfClearBondingTableEepromSection";
        }

        public class RfRebootCommand__6_0
        {
          public string Name { get; } = "RfReboot";
        }

        public class SetRfOpModeCommand__6_0
        {
          public string Name { get; } = "SetRfOpMode";

          public SetRfOpModeCommandInputs__6_0 CommandInputs { get; } = new SetRfOpModeCommandInputs__6_0();

          public class SetRfOpModeCommandInputs__6_0
          {
            /// <summary>
            /// This input name is a separate literal from the status output RalfOperationMode; the
            /// two differ in spelling.
            /// </summary>
            public string RfOperationMode { get; } = "RfOperationMode";
          }
        }

        public class StartBleCommand__6_0
        {
          public string Name { get; } = "StartBle";
        }

        public class StopBleCommand__6_0
        {
          public string Name { get; } = "StopBle";
        }

        public class TriggerRfProdTestCommand__6_0
        {
          public string Name { get; } = "TriggerRfProdTest";

          public TriggerRfProdTestCommandInputs__6_0 CommandInputs { get; } = new TriggerRfProdTestCommandInputs__6_0();

          public class TriggerRfProdTestCommandInputs__6_0
          {
            /// <summary>
            /// The value keeps the lowercase n of Testnumber exactly as written, matching the
            /// property name.
            /// </summary>
            public string Testnumber { get; } = "Testnumber";
          }
        }
      }
    }
  }
}
