/*
 * Holds the service descriptor and the version 1.1 API of PmicTest. Service names 217 at version
 * 1.5, while Parameters_1_1, Commands_1_1, Communication_1_1 and SettingViewer_1_1 cover six
 * ClientOutputStatus readings plus the update and storage-mode commands. Communication_1_1 adds
 * reads and commands to the injected builder and returns itself for chaining. SettingViewer_1_1
 * wraps a built request with read-only accessors. Every ID, width and format here equals its
 * counterpart in 1.2 and 1.5, so these values read the same way in all three versions.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class PmicTest : FapiAccessLayer.ProductFapiConfiguration.PmicTest
    {
        /// <summary>
        /// Built once when the type initializes. It carries version 1.5, the same as the _1_5
        /// classes, not the 1.1 of this file's nested classes.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("PmicTest", 217, new System.Version("1.5"));

        /// <summary>
        /// Only ClientOutputStatus readings exist in 1.1, so every ID here uses that type.
        /// </summary>
        public static class Parameters_1_1
        {
            public static readonly FapiParameter PmicBatVoltage;
            public static readonly FapiParameter PmicChargeCurrent;
            public static readonly FapiParameter PmicChargeTemperature;
            public static readonly FapiParameter PmicChargeVoltage;
            public static readonly FapiParameter PmicFlashVersion;
            public static readonly FapiParameter PmicRectifiedVoltage;

            /// <summary>
            /// The static constructor sets all six fields before first use, with the same IDs as
            /// Parameters_1_2 and Parameters_1_5.
            /// </summary>
            static Parameters_1_1()
            {
                // Sub-ID 4, the same in every version shown.
                PmicBatVoltage = new FapiParameter(new NumericFapiParameterID(217, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicBatVoltage"));
                PmicChargeCurrent = new FapiParameter(new NumericFapiParameterID(217, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicChargeCurrent"));
                PmicChargeTemperature = new FapiParameter(new NumericFapiParameterID(217, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicChargeTemperature"));
                PmicChargeVoltage = new FapiParameter(new NumericFapiParameterID(217, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicChargeVoltage"));
                PmicFlashVersion = new FapiParameter(new NumericFapiParameterID(217, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicFlashVersion"));
                PmicRectifiedVoltage = new FapiParameter(new NumericFapiParameterID(217, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicRectifiedVoltage"));
            }
        }

        /// <summary>
        /// Two commands, sub-IDs 0 and 1, each with empty parameters. Commands_1_2 is identical.
        /// </summary>
        public static class Commands_1_1
        {
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> PmicUpdateCommand()
            { 
                // A new tuple and a new empty parameter object are built on every call.
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(  new NumericFapiCommandID(217, 0), new FapiCommandParameters( ));
            }
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            { 
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(  new NumericFapiCommandID(217, 1), new FapiCommandParameters( ));
            }
        }

        /// <summary>
        /// Marked released, unlike the 1.5 classes.
        /// </summary>
        [ImplementsService(Name = "PmicTest", ID = 217, Version = "1.1", IsReleased = true)]
        public class Communication_1_1 : FapiCommunication
        {
            /// <summary>
            /// No own state; all requests go through the base class's RequestBuilder.
            /// </summary>
            public Communication_1_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Width 7, matching the ufix&lt;7,0&gt; format in SettingViewer_1_1.
            /// </summary>
            public virtual PmicTest.Communication_1_1 GetPmicBatVoltage()
            {
                RequestBuilder.ReadScalar( 217, 4, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_1 GetPmicChargeCurrent()
            {
                // Width 8 matches ufix<8,0>, range 0 to 255.
                RequestBuilder.ReadScalar( 217, 1, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_1 GetPmicChargeTemperature()
            {
                RequestBuilder.ReadScalar( 217, 3, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_1 GetPmicChargeVoltage()
            {
                RequestBuilder.ReadScalar( 217, 0, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_1 GetPmicFlashVersion()
            {
                // 16 bits wide, the largest scalar width in this version.
                RequestBuilder.ReadScalar( 217, 5, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_1 GetPmicRectifiedVoltage()
            {
                RequestBuilder.ReadScalar( 217, 2, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Sends command 0 with an empty parameter set and returns this for chaining.
            /// </summary>
            public virtual PmicTest.Communication_1_1 SendPmicUpdateCommand()
            {
                RequestBuilder.SendCommand(  217, 0, new FapiCommandParameters( ));
                return this;
            }

            public virtual PmicTest.Communication_1_1 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(  217, 1, new FapiCommandParameters( ));
                return this;
            }

        }

        /// <summary>
        /// Pairs with Communication_1_1 by the same service attribute.
        /// </summary>
        [ImplementsService(Name = "PmicTest", ID = 217, Version = "1.1", IsReleased = true)]
        public class SettingViewer_1_1 : FapiSettingViewer
        {
            /// <summary>
            /// As in the other viewers, the callback and request change places when passed to the
            /// base. No step accessor exists in 1.1, so the callback is used only by the base class
            /// here.
            /// </summary>
            public SettingViewer_1_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                //Readable/Writable parameter accessors
                PmicBatVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<7,0>")));
                // Each format matches the width the Get method reads with: 8 here, 12 for
                // temperature and voltages, 16 for the flash version.
                PmicChargeCurrent = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                PmicChargeTemperature = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                PmicChargeVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                PmicFlashVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                PmicRectifiedVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

                //Command accessors
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.Command)));
                // The update command, sub-ID 0, under FapiParameterType.Command.
                PmicUpdate = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.Command)));
            }

            //Readable/Writable parameters
            public virtual ReadOnlyNumberParameterAccessor PmicBatVoltage { get; private set;}
            /// <summary>
            /// Assigned only in the constructor; overridable through virtual.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PmicChargeCurrent { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicChargeTemperature { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicChargeVoltage { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicRectifiedVoltage { get; private set;}

            //Command accessors
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; private set;}
            /// <summary>
            /// Command accessors only read the request; they do not send anything.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicUpdate { get; private set;}
        }

    }

}
