/*
 * Defines version 1.2 of service 217: the six ClientOutputStatus readings of 1.1 plus PmicTempLow
 * at sub-ID 6, a one-bit value read through PmicTempLowStep_1_2. Parameters_1_2 and Commands_1_2
 * describe the IDs. Communication_1_2 adds reads and commands to the builder and returns itself,
 * and SettingViewer_1_2 exposes read-only accessors over one built request. The commands are still
 * only update (0) and enter storage mode (1), with the same IDs as 1.1.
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
        /// Parameters_1_1 plus one field. The shared entries keep identical IDs and names.
        /// </summary>
        public static class Parameters_1_2
        {
            public static readonly FapiParameter PmicBatVoltage;
            public static readonly FapiParameter PmicChargeCurrent;
            public static readonly FapiParameter PmicChargeTemperature;
            public static readonly FapiParameter PmicChargeVoltage;
            public static readonly FapiParameter PmicFlashVersion;
            public static readonly FapiParameter PmicRectifiedVoltage;
            /// <summary>
            /// The only field not present in Parameters_1_1.
            /// </summary>
            public static readonly FapiParameter PmicTempLow;

            /// <summary>
            /// Assigns every field once, before first use.
            /// </summary>
            static Parameters_1_2()
            {
                PmicBatVoltage = new FapiParameter(new NumericFapiParameterID(217, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicBatVoltage"));
                PmicChargeCurrent = new FapiParameter(new NumericFapiParameterID(217, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicChargeCurrent"));
                PmicChargeTemperature = new FapiParameter(new NumericFapiParameterID(217, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicChargeTemperature"));
                PmicChargeVoltage = new FapiParameter(new NumericFapiParameterID(217, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicChargeVoltage"));
                PmicFlashVersion = new FapiParameter(new NumericFapiParameterID(217, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicFlashVersion"));
                PmicRectifiedVoltage = new FapiParameter(new NumericFapiParameterID(217, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicRectifiedVoltage"));
                // Sub-ID 6 under ClientOutputStatus. In version 1.5 the same sub-ID under
                // ClientInput names BsohValidCycleDeltaThresh.
                PmicTempLow = new FapiParameter(new NumericFapiParameterID(217, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicTempLow"));
            }
        }

        /// <summary>
        /// Same two commands as Commands_1_1. Enter-charge-operation and flash-start do not exist
        /// here.
        /// </summary>
        public static class Commands_1_2
        {
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> PmicUpdateCommand()
            { 
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(  new NumericFapiCommandID(217, 0), new FapiCommandParameters( ));
            }
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            { 
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(  new NumericFapiCommandID(217, 1), new FapiCommandParameters( ));
            }
        }

        /// <summary>
        /// Released version 1.2; the attribute values agree with the literals in the calls below.
        /// </summary>
        [ImplementsService(Name = "PmicTest", ID = 217, Version = "1.2", IsReleased = true)]
        public class Communication_1_2 : FapiCommunication
        {
            /// <summary>
            /// Hands the builder to the base class and keeps nothing else.
            /// </summary>
            public Communication_1_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Width 7 for sub-ID 4, the same as in 1.1 and 1.5.
            /// </summary>
            public virtual PmicTest.Communication_1_2 GetPmicBatVoltage()
            {
                RequestBuilder.ReadScalar( 217, 4, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_2 GetPmicChargeCurrent()
            {
                RequestBuilder.ReadScalar( 217, 1, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_2 GetPmicChargeTemperature()
            {
                RequestBuilder.ReadScalar( 217, 3, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_2 GetPmicChargeVoltage()
            {
                RequestBuilder.ReadScalar( 217, 0, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_2 GetPmicFlashVersion()
            {
                RequestBuilder.ReadScalar( 217, 5, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_2 GetPmicRectifiedVoltage()
            {
                RequestBuilder.ReadScalar( 217, 2, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads the one-bit temperature flag as a scalar. The viewer decodes it as a step.
            /// </summary>
            public virtual PmicTest.Communication_1_2 GetPmicTempLow()
            {
                // Width 1, so the raw reading is either 0 or 1.
                RequestBuilder.ReadScalar( 217, 6, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Command 0 with an empty parameter set.
            /// </summary>
            public virtual PmicTest.Communication_1_2 SendPmicUpdateCommand()
            {
                RequestBuilder.SendCommand(  217, 0, new FapiCommandParameters( ));
                return this;
            }

            /// <summary>
            /// Command 1, the storage-mode command, the same ID as in 1.1.
            /// </summary>
            public virtual PmicTest.Communication_1_2 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(  217, 1, new FapiCommandParameters( ));
                return this;
            }

        }

        /// <summary>
        /// Paired with Communication_1_2 by the same service attribute and released flag.
        /// </summary>
        [ImplementsService(Name = "PmicTest", ID = 217, Version = "1.2", IsReleased = true)]
        public class SettingViewer_1_2 : FapiSettingViewer
        {
            /// <summary>
            /// The arguments go to the base in swapped order, as in the other viewers. Unlike
            /// SettingViewer_1_1, this viewer hands the callback to a step accessor too.
            /// </summary>
            public SettingViewer_1_2(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                //Readable/Writable parameter accessors
                PmicBatVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<7,0>")));
                // ufix<8,0> for the charge current, matching the width-8 read.
                PmicChargeCurrent = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                PmicChargeTemperature = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                PmicChargeVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                PmicFlashVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                PmicRectifiedVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // The only step accessor in 1.2. It decodes through PmicTempLowStep_1_2.Steps and
                // passes unknownStepCallback on.
                PmicTempLow = new ReadOnlyStepParameterAccessor<PmicTest.PmicTempLowStep_1_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 6, FapiParameterType.ClientOutputStatus), (PmicTempLowStep_1_2.Steps)), unknownStepCallback);

                //Command accessors
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.Command)));
                // Command sub-ID 0 under FapiParameterType.Command, separate from parameter sub-ID
                // 0.
                PmicUpdate = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.Command)));
            }

            //Readable/Writable parameters
            public virtual ReadOnlyNumberParameterAccessor PmicBatVoltage { get; private set;}
            /// <summary>
            /// Properties are assigned only in the constructor through their private setters.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PmicChargeCurrent { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicChargeTemperature { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicChargeVoltage { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicRectifiedVoltage { get; private set;}
            /// <summary>
            /// Typed by the 1.2 step class; the 1.5 viewer uses PmicTempLowStep_1_5 for the same
            /// address.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<PmicTest.PmicTempLowStep_1_2> PmicTempLow { get; private set;}

            //Command accessors
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; private set;}
            /// <summary>
            /// The update command accessor; like all accessors here it only reads the wrapped
            /// request.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicUpdate { get; private set;}
        }

    }

}
