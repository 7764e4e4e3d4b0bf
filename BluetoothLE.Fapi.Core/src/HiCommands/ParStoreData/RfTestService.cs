/*
 * Holds the key texts for RF test values and commands in two versions, 2.0 and 1.0, each split
 * into client inputs, client status outputs and commands. Callers reach a key through the static
 * version property: RfTestService.Version_2_0.Commands.SetRfOpMode.CommandInputs.RfOperationMode
 * yields "RfOperationMode". Each command is an object holding a Name and, where it takes
 * arguments, a CommandInputs group of argument keys. All members are get-only and set by
 * initializers, so the tree is fixed once built.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
    public static class RfTestService
    {       
        /// <summary>
        /// Fixed at 211 and not part of any key string.
        /// </summary>
        public static int ServiceId { get; } = 211;

        /// <summary>
        /// Both version instances are created once with the static class and shared by every
        /// reader.
        /// </summary>
        public static RfTestService__2_0 Version_2_0 { get; } = new RfTestService__2_0();

        public static RfTestService__1_0 Version_1_0 { get; } = new RfTestService__1_0();

        /// <summary>
        /// Has the same client inputs and command names as 1.0, but adds two status outputs and
        /// gives UploadSecurityPrivateKey an input group.
        /// </summary>
        public class RfTestService__2_0
        {
            public RfTestServiceClientInputs__2_0 ClientInputs { get; } = new RfTestServiceClientInputs__2_0();

            public RfTestServiceClientStatusOutputs__2_0 ClientStatusOutputs { get; } = new RfTestServiceClientStatusOutputs__2_0();

            public RfTestServiceCommands__2_0 Commands { get; } = new RfTestServiceCommands__2_0();

            public class RfTestServiceClientInputs__2_0
            {
                public string MacOwnHigh { get; } = "MacOwnHigh";

                public string MacOwnLow { get; } = "MacOwnLow";

                /// <summary>
                /// OtpKeyIndex appears both here and as an input of UploadSecurityPrivateKey. The
                /// two properties return equal text but live in separate objects, so changing one
                /// literal leaves the other as it was.
                /// </summary>
                public string OtpKeyIndex { get; } = "OtpKeyIndex";

                public string RafTestIn { get; } = "RafTestIn";
            }

            /// <summary>
            /// RalfOperationMode and RfProdTestResultVector are present only in this version.
            /// </summary>
            public class RfTestServiceClientStatusOutputs__2_0
            {
                public string RafBootState { get; } = "RafBootState";

                public string RafTestOut { get; } = "RafTestOut";

                public string RafTestState { get; } = "RafTestState";

                public string RalfOperationMode { get; } = "RalfOperationMode";

                public string RfProdTestResultVector { get; } = "RfProdTestResultVector";
            }

            /// <summary>
            /// Five commands: GetRfProdTestResult and StopBle have a Name only, and the other three
            /// also carry CommandInputs.
            /// </summary>
            public class RfTestServiceCommands__2_0
            {
                public GetRfProdTestResultCommand__2_0 GetRfProdTestResult { get; } = new GetRfProdTestResultCommand__2_0();

                public SetRfOpModeCommand__2_0 SetRfOpMode { get; } = new SetRfOpModeCommand__2_0();

                public StopBleCommand__2_0 StopBle { get; } = new StopBleCommand__2_0();

                public TriggerRfProdTestCommand__2_0 TriggerRfProdTest { get; } = new TriggerRfProdTestCommand__2_0();

                public UploadSecurityPrivateKeyCommand__2_0 UploadSecurityPrivateKey { get; } = new UploadSecurityPrivateKeyCommand__2_0();

                public class GetRfProdTestResultCommand__2_0
                {
                    public string Name { get; } = "GetRfProdTestResult";
                }

                public class SetRfOpModeCommand__2_0
                {
                    public string Name { get; } = "SetRfOpMode";

                    public SetRfOpModeCommandInputs__2_0 CommandInputs { get; } = new SetRfOpModeCommandInputs__2_0();

                    public class SetRfOpModeCommandInputs__2_0
                    {
                        public string RfOperationMode { get; } = "RfOperationMode";
                    }
                }

                public class StopBleCommand__2_0
                {
                    public string Name { get; } = "StopBle";
                }

                public class TriggerRfProdTestCommand__2_0
                {
                    public string Name { get; } = "TriggerRfProdTest";

                    public TriggerRfProdTestCommandInputs__2_0 CommandInputs { get; } = new TriggerRfProdTestCommandInputs__2_0();

                    public class TriggerRfProdTestCommandInputs__2_0
                    {
                        /// <summary>
                        /// Testnumber has a lower-case n in both the property and its text; the
                        /// string must keep exactly that spelling to stay the same key.
                        /// </summary>
                        public string Testnumber { get; } = "Testnumber";
                    }
                }

                public class UploadSecurityPrivateKeyCommand__2_0
                {
                    public string Name { get; } = "UploadSecurityPrivateKey";

                    public UploadSecurityPrivateKeyCommandInputs__2_0 CommandInputs { get; } = new UploadSecurityPrivateKeyCommandInputs__2_0();

                    /// <summary>
                    /// Three argument keys, declared in the order OtpKeyIndex, PrivateKey, Crc.
                    /// They are key names only, and the object holds no key material.
                    /// </summary>
                    public class UploadSecurityPrivateKeyCommandInputs__2_0
                    {
                        public string OtpKeyIndex { get; } = "OtpKeyIndex";

                        public string PrivateKey { get; } = "PrivateKey";

                        public string Crc { get; } = "Crc";
                    }
                }
            }
        }

        /// <summary>
        /// Status outputs stop at three keys, and UploadSecurityPrivateKey has no CommandInputs, so
        /// Version_1_0.Commands.UploadSecurityPrivateKey.CommandInputs does not compile.
        /// </summary>
        public class RfTestService__1_0
        {
            public RfTestServiceClientInputs__1_0 ClientInputs { get; } = new RfTestServiceClientInputs__1_0();

            public RfTestServiceClientStatusOutputs__1_0 ClientStatusOutputs { get; } = new RfTestServiceClientStatusOutputs__1_0();

            public RfTestServiceCommands__1_0 Commands { get; } = new RfTestServiceCommands__1_0();

            /// <summary>
            /// Identical key texts to the version 2.0 client inputs.
            /// </summary>
            public class RfTestServiceClientInputs__1_0
            {
                public string MacOwnHigh { get; } = "MacOwnHigh";

                public string MacOwnLow { get; } = "MacOwnLow";

                public string OtpKeyIndex { get; } = "OtpKeyIndex";

                public string RafTestIn { get; } = "RafTestIn";
            }

            public class RfTestServiceClientStatusOutputs__1_0
            {
                public string RafBootState { get; } = "RafBootState";

                public string RafTestOut { get; } = "RafTestOut";

                public string RafTestState { get; } = "RafTestState";
            }

            /// <summary>
            /// Same five command names as version 2.0.
            /// </summary>
            public class RfTestServiceCommands__1_0
            {
                public GetRfProdTestResultCommand__1_0 GetRfProdTestResult { get; } = new GetRfProdTestResultCommand__1_0();

                public SetRfOpModeCommand__1_0 SetRfOpMode { get; } = new SetRfOpModeCommand__1_0();

                public StopBleCommand__1_0 StopBle { get; } = new StopBleCommand__1_0();

                public TriggerRfProdTestCommand__1_0 TriggerRfProdTest { get; } = new TriggerRfProdTestCommand__1_0();

                public UploadSecurityPrivateKeyCommand__1_0 UploadSecurityPrivateKey { get; } = new UploadSecurityPrivateKeyCommand__1_0();

                public class GetRfProdTestResultCommand__1_0
                {
                    public string Name { get; } = "GetRfProdTestResult";
                }

                /// <summary>
                /// SetRfOpMode and TriggerRfProdTest keep the same single-argument inputs as in
                /// 2.0.
                /// </summary>
                public class SetRfOpModeCommand__1_0
                {
                    public string Name { get; } = "SetRfOpMode";

                    public SetRfOpModeCommandInputs__1_0 CommandInputs { get; } = new SetRfOpModeCommandInputs__1_0();

                    public class SetRfOpModeCommandInputs__1_0
                    {
                        public string RfOperationMode { get; } = "RfOperationMode";
                    }
                }

                public class StopBleCommand__1_0
                {
                    public string Name { get; } = "StopBle";
                }

                public class TriggerRfProdTestCommand__1_0
                {
                    public string Name { get; } = "TriggerRfProdTest";

                    public TriggerRfProdTestCommandInputs__1_0 CommandInputs { get; } = new TriggerRfProdTestCommandInputs__1_0();

                    public class TriggerRfProdTestCommandInputs__1_0
                    {
                        public string Testnumber { get; } = "Testnumber";
                    }
                }

                /// <summary>
                /// Name only; unlike version 2.0, this command exposes no argument keys.
                /// </summary>
                public class UploadSecurityPrivateKeyCommand__1_0
                {
                    public string Name { get; } = "UploadSecurityPrivateKey";
                }
            }
        }
    }
}
