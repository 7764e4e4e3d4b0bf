/*
 * Exposes string names for one service in three versions, 2_3, 2_2 and 2_1, each as a separate
 * nested type with its own shared static instance. A caller picks a version property, then a
 * category, then a name, so
 * RcuConfigurationService.Version_2_1.Commands.SetArcPairingAddress.CommandInputs.ArcAddress
 * yields "ArcAddress". All three versions share the same three client inputs and the same
 * one-input command. Version 2_2 adds a status output, and 2_3 further adds a product input.
 * Because the versions are distinct types, a member that an older version lacks cannot be reached
 * through it at compile time.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
  /// <summary>
  /// The warning appears on each reference to this class, including every access to a version
  /// property through it.
  /// </summary>
  [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
  public static class RcuConfigurationService
  {
    /// <summary>
    /// One number serves all three versions; only the nested objects differ between versions.
    /// </summary>
    public static int ServiceId { get; } = 27;

    /// <summary>
    /// Declared newest first; each is created once at type initialization and is get-only, so all
    /// callers share the three instances.
    /// </summary>
    public static RcuConfigurationService__2_3 Version_2_3 { get; } = new RcuConfigurationService__2_3();
    public static RcuConfigurationService__2_2 Version_2_2 { get; } = new RcuConfigurationService__2_2();
    public static RcuConfigurationService__2_1 Version_2_1 { get; } = new RcuConfigurationService__2_1();

    public class RcuConfigurationService__2_3
    {
      public RcuConfigurationServiceClientInputs__2_3 ClientInputs { get; } = new RcuConfigurationServiceClientInputs__2_3();
      /// <summary>
      /// Only 2_3 has ProductInputs, so code that uses it will no longer compile if it is switched
      /// to Version_2_2 or Version_2_1.
      /// </summary>
      public RcuConfigurationServiceProductInputs__2_3 ProductInputs { get; } = new RcuConfigurationServiceProductInputs__2_3();
      /// <summary>
      /// ClientStatusOutputs first appears in 2_2 and carries the same single name in 2_3.
      /// </summary>
      public RcuConfigurationServiceClientStatusOutputs__2_3 ClientStatusOutputs { get; } = new RcuConfigurationServiceClientStatusOutputs__2_3();
      public RcuConfigurationServiceCommands__2_3 Commands { get; } = new RcuConfigurationServiceCommands__2_3();

      public class RcuConfigurationServiceClientInputs__2_3
      {
        public string MiniPocketRcuConfigured { get; } = "MiniPocketRcuConfigured";
        public string RemoteControlUnitEnable { get; } = "RemoteControlUnitEnable";
        public string WirelessAddress { get; } = "WirelessAddress";
      }

      public class RcuConfigurationServiceProductInputs__2_3
      {
        public string ArcEasyFitDisable { get; } = "ArcEasyFitDisable";
      }

      public class RcuConfigurationServiceClientStatusOutputs__2_3
      {
        public string ConfiguredArcAddress { get; } = "ConfiguredArcAddress";
      }

      public class RcuConfigurationServiceCommands__2_3
      {

        /// <summary>
        /// Commands is a container whose properties are command objects; each command pairs a Name
        /// for the command itself with a CommandInputs object that names its inputs.
        /// </summary>
        public SetArcPairingAddressCommand__2_3 SetArcPairingAddress { get; } = new SetArcPairingAddressCommand__2_3();

        public class SetArcPairingAddressCommand__2_3
        {
          /// <summary>
          /// Name matches the property that exposes the command, and all three versions use the
          /// same literal.
          /// </summary>
          public string Name { get; } = "SetArcPairingAddress";

          public SetArcPairingAddressCommandInputs__2_3 CommandInputs { get; } = new SetArcPairingAddressCommandInputs__2_3();

          public class SetArcPairingAddressCommandInputs__2_3
          {
            public string ArcAddress { get; } = "ArcAddress";
          }
        }
      }
    }

    /// <summary>
    /// Identical to 2_3 except that it has no ProductInputs.
    /// </summary>
    public class RcuConfigurationService__2_2
    {
      public RcuConfigurationServiceClientInputs__2_2 ClientInputs { get; } = new RcuConfigurationServiceClientInputs__2_2();
      public RcuConfigurationServiceClientStatusOutputs__2_2 ClientStatusOutputs { get; } = new RcuConfigurationServiceClientStatusOutputs__2_2();
      public RcuConfigurationServiceCommands__2_2 Commands { get; } = new RcuConfigurationServiceCommands__2_2();

      public class RcuConfigurationServiceClientInputs__2_2
      {
        public string MiniPocketRcuConfigured { get; } = "MiniPocketRcuConfigured";
        public string RemoteControlUnitEnable { get; } = "RemoteControlUnitEnable";
        public string WirelessAddress { get; } = "WirelessAddress";
      }

      public class RcuConfigurationServiceClientStatusOutputs__2_2
      {
        public string ConfiguredArcAddress { get; } = "ConfiguredArcAddress";
      }

      public class RcuConfigurationServiceCommands__2_2
      {
        public SetArcPairingAddressCommand__2_2 SetArcPairingAddress { get; } = new SetArcPairingAddressCommand__2_2();

        public class SetArcPairingAddressCommand__2_2
        {
          public string Name { get; } = "SetArcPairingAddress";

          public SetArcPairingAddressCommandInputs__2_2 CommandInputs { get; } = new SetArcPairingAddressCommandInputs__2_2();

          public class SetArcPairingAddressCommandInputs__2_2
          {
            public string ArcAddress { get; } = "ArcAddress";
          }
        }
      }
    }

    /// <summary>
    /// The oldest version here: it has client inputs and the command only, with no status outputs
    /// and no product inputs.
    /// </summary>
    public class RcuConfigurationService__2_1
    {
      public RcuConfigurationServiceClientInputs__2_1 ClientInputs { get; } = new RcuConfigurationServiceClientInputs__2_1();
      public RcuConfigurationServiceCommands__2_1 Commands { get; } = new RcuConfigurationServiceCommands__2_1();

      public class RcuConfigurationServiceClientInputs__2_1
      {
        public string MiniPocketRcuConfigured { get; } = "MiniPocketRcuConfigured";
        public string RemoteControlUnitEnable { get; } = "RemoteControlUnitEnable";
        public string WirelessAddress { get; } = "WirelessAddress";
      }

      public class RcuConfigurationServiceCommands__2_1
      {

        public SetArcPairingAddressCommand__2_1 SetArcPairingAddress { get; } = new SetArcPairingAddressCommand__2_1();

        public class SetArcPairingAddressCommand__2_1
        {
          public string Name { get; } = "SetArcPairingAddress";

          public SetArcPairingAddressCommandInputs__2_1 CommandInputs { get; } = new SetArcPairingAddressCommandInputs__2_1();

          public class SetArcPairingAddressCommandInputs__2_1
          {
            public string ArcAddress { get; } = "ArcAddress";
          }
        }
      }
    }
  }
}
