/*
 * Builds and inspects FAPI requests for version 1.5 of service 217. Communication_1_5 adds reads,
 * writes and commands to the injected request builder and returns itself, so calls chain and land
 * in the request in the order they are made. Each parameter is addressed by 217, a sub-ID and a
 * FapiParameterType, and the same sub-ID recurs across types: sub-ID 1 is ChargingType as
 * ProductInput and PmicChargeCurrent as ClientOutputStatus. SettingViewer_1_5 wraps a built
 * FapiRequest and exposes one read-only accessor per parameter and command, with the same IDs and
 * number formats as the builder calls.
 */
using System.Collections.Generic;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class PmicTest : FapiAccessLayer.ProductFapiConfiguration.PmicTest
    {
        /// <summary>
        /// The Name, ID and Version here agree with the literal 217 and the sub-IDs below.
        /// IsReleased is false, while the 1.1 and 1.2 classes are marked true.
        /// </summary>
        [ImplementsService(Name = "PmicTest", ID = 217, Version = "1.5", IsReleased = false)]
        public class Communication_1_5 : FapiCommunication
        {
            /// <summary>
            /// The builder goes to the base class and is reached below as RequestBuilder. This
            /// class keeps no state of its own, so every method only adds to that builder's
            /// request.
            /// </summary>
            public Communication_1_5(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Whole-vector read of sub-ID 0 as ClientInput. The 7 is the width, matching the
            /// ufix&lt;7,0&gt; format of the setters, and 25 is the element count that the
            /// element-wise calls also pass.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetBatterySerialNumber()
            {
                RequestBuilder.ReadVector(217, 0, 7, 25, FapiParameterType.ClientInput);
                // Returning this lets calls chain, for example
                // GetBatterySerialNumber().GetPmicBatVoltage(), each adding to the same request.
                return this;
            }

            /// <summary>
            /// Reads only the element chosen by vectorID. The vector's count of 25 is passed along
            /// with the index.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetBatterySerialNumber(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(217, 0, 7, vectorID, 25, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Each double is encoded through ufix&lt;7,0&gt;, an unsigned whole number in 7 bits,
            /// so the range is 0 to 127. Unlike the element-wise write, no element count is passed
            /// here.
            /// </summary>
            public virtual PmicTest.Communication_1_5 SetBatterySerialNumber(IEnumerable<double> batterySerialNumber)
            {
                RequestBuilder.WriteVector( 217, 0, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), batterySerialNumber);
                return this;
            }

            /// <summary>
            /// Writes one element at vectorID, using the same format and the same count of 25 as
            /// the other calls for this vector.
            /// </summary>
            public virtual PmicTest.Communication_1_5 SetBatterySerialNumber(uint vectorID, double batterySerialNumber)
            {
                RequestBuilder.WriteVectorElement(217, 0, 7, vectorID, 25, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), batterySerialNumber);
                return this;
            }

            /// <summary>
            /// Raw setters take uints and pass no NumberParameter, so the values bypass the ufix
            /// encoding. Nothing in this method limits them to 7 bits.
            /// </summary>
            public virtual PmicTest.Communication_1_5 SetRawBatterySerialNumber(IEnumerable<uint> batterySerialNumber)
            {
                RequestBuilder.WriteRawVector( 217, 0, 7, FapiParameterType.ClientInput, batterySerialNumber);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawBatterySerialNumber(uint vectorID, uint batterySerialNumber)
            {
                // Same address as the formatted element setter, but the value is written as a raw
                // uint.
                RequestBuilder.WriteRawVectorElement(217, 0, 7, vectorID, 25, FapiParameterType.ClientInput, batterySerialNumber);
                return this;
            }

            /// <summary>
            /// Scalar calls take no element count. Sub-ID 10 with width 7 matches the
            /// ufix&lt;7,0&gt; format of its setters.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetBsohCapacityReference()
            {
                RequestBuilder.ReadScalar( 217, 10, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The double is encoded as ufix&lt;7,0&gt;, so whole numbers from 0 to 127 fit.
            /// </summary>
            public virtual PmicTest.Communication_1_5 SetBsohCapacityReference(double bsohCapacityReference)
            {
                RequestBuilder.WriteScalar( 217, 10, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), bsohCapacityReference);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawBsohCapacityReference(uint bsohCapacityReference)
            {
                RequestBuilder.WriteRawScalar( 217, 10, 7, FapiParameterType.ClientInput, bsohCapacityReference);
                return this;
            }

            /// <summary>
            /// Sub-ID 9 with width 12 matches ufix&lt;12,0&gt; in the setters, which gives a range
            /// of 0 to 4095.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetBsohChargeThreshold()
            {
                RequestBuilder.ReadScalar( 217, 9, 12, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetBsohChargeThreshold(double bsohChargeThreshold)
            {
                RequestBuilder.WriteScalar( 217, 9, 12, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), bsohChargeThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawBsohChargeThreshold(uint bsohChargeThreshold)
            {
                RequestBuilder.WriteRawScalar( 217, 9, 12, FapiParameterType.ClientInput, bsohChargeThreshold);
                return this;
            }

            /// <summary>
            /// Sub-ID 6 as ClientInput. It is a different parameter from PmicTempLow, which is
            /// sub-ID 6 as ClientOutputStatus.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetBsohValidCycleDeltaThresh()
            {
                RequestBuilder.ReadScalar( 217, 6, 12, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetBsohValidCycleDeltaThresh(double bsohValidCycleDeltaThresh)
            {
                RequestBuilder.WriteScalar( 217, 6, 12, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), bsohValidCycleDeltaThresh);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawBsohValidCycleDeltaThresh(uint bsohValidCycleDeltaThresh)
            {
                RequestBuilder.WriteRawScalar( 217, 6, 12, FapiParameterType.ClientInput, bsohValidCycleDeltaThresh);
                return this;
            }

            /// <summary>
            /// BsohVoltageProfile has 11 elements of 13 bits. Its format, ufix&lt;13,10&gt;, is the
            /// only one here with fraction bits, 10 of them.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetBsohVoltageProfile()
            {
                RequestBuilder.ReadVector(217, 11, 13, 11, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 GetBsohVoltageProfile(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(217, 11, 13, vectorID, 11, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetBsohVoltageProfile(IEnumerable<double> bsohVoltageProfile)
            {
                // With 10 fraction bits, 1.0 encodes as 1024, and the largest raw value, 8191,
                // stands for about 7.999.
                RequestBuilder.WriteVector( 217, 11, 13, FapiParameterType.ClientInput, new NumberParameter("ufix<13,10>"), bsohVoltageProfile);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetBsohVoltageProfile(uint vectorID, double bsohVoltageProfile)
            {
                RequestBuilder.WriteVectorElement(217, 11, 13, vectorID, 11, FapiParameterType.ClientInput, new NumberParameter("ufix<13,10>"), bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// Raw elements are the underlying 13-bit integers, not the scaled values; pass 1024 to
            /// mean 1.0.
            /// </summary>
            public virtual PmicTest.Communication_1_5 SetRawBsohVoltageProfile(IEnumerable<uint> bsohVoltageProfile)
            {
                RequestBuilder.WriteRawVector( 217, 11, 13, FapiParameterType.ClientInput, bsohVoltageProfile);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawBsohVoltageProfile(uint vectorID, uint bsohVoltageProfile)
            {
                RequestBuilder.WriteRawVectorElement(217, 11, 13, vectorID, 11, FapiParameterType.ClientInput, bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// ChargingType is the only ProductInput parameter and is 2 bits wide. Its sub-ID 1
            /// also belongs to PmicChargeCurrent under ClientOutputStatus, and only the type keeps
            /// the two apart.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetChargingType()
            {
                RequestBuilder.ReadScalar( 217, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Takes a ChargingTypeStep_1_5 value, not a double, and the builder encodes it without
            /// a NumberParameter. There is no raw variant, so only values of that step type can be
            /// written.
            /// </summary>
            public virtual PmicTest.Communication_1_5 SetChargingType(PmicTest.ChargingTypeStep_1_5 chargingType)
            {
                RequestBuilder.WriteScalar( 217, 1, 2, FapiParameterType.ProductInput, chargingType);
                return this;
            }

            /// <summary>
            /// The ClientOutputStatus parameters from here on have getters only in this class.
            /// Sub-ID 4 at width 7 is not PwmLowPrioThreshold, which is sub-ID 4 as ClientInput.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetPmicBatVoltage()
            {
                RequestBuilder.ReadScalar( 217, 4, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Width 8 matches ufix&lt;8,0&gt; in the viewer, so readings fall in 0 to 255.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetPmicChargeCurrent()
            {
                RequestBuilder.ReadScalar( 217, 1, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The charge temperature, charge voltage and rectified voltage readings are each 12
            /// bits wide, at sub-IDs 3, 0 and 2.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetPmicChargeTemperature()
            {
                RequestBuilder.ReadScalar( 217, 3, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_5 GetPmicChargeVoltage()
            {
                RequestBuilder.ReadScalar( 217, 0, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// A one-bit status read as a scalar here. SettingViewer_1_5 presents it through a step
            /// accessor.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetPmicDischargingStatus()
            {
                RequestBuilder.ReadScalar( 217, 7, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PmicFlashValues is the largest vector: 44 elements of 16 bits, ufix&lt;16,0&gt;,
            /// range 0 to 65535.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetPmicFlashValues()
            {
                RequestBuilder.ReadVector(217, 12, 16, 44, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 GetPmicFlashValues(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(217, 12, 16, vectorID, 44, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Formatted whole-vector write with no count passed. The element-wise calls pass 44.
            /// </summary>
            public virtual PmicTest.Communication_1_5 SetPmicFlashValues(IEnumerable<double> pmicFlashValues)
            {
                RequestBuilder.WriteVector( 217, 12, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), pmicFlashValues);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetPmicFlashValues(uint vectorID, double pmicFlashValues)
            {
                RequestBuilder.WriteVectorElement(217, 12, 16, vectorID, 44, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), pmicFlashValues);
                return this;
            }

            /// <summary>
            /// Raw 16-bit words, passed without format encoding.
            /// </summary>
            public virtual PmicTest.Communication_1_5 SetRawPmicFlashValues(IEnumerable<uint> pmicFlashValues)
            {
                RequestBuilder.WriteRawVector( 217, 12, 16, FapiParameterType.ClientInput, pmicFlashValues);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawPmicFlashValues(uint vectorID, uint pmicFlashValues)
            {
                RequestBuilder.WriteRawVectorElement(217, 12, 16, vectorID, 44, FapiParameterType.ClientInput, pmicFlashValues);
                return this;
            }

            /// <summary>
            /// 16-bit status value, the same width as the PmicFlashValues elements.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetPmicFlashVersion()
            {
                RequestBuilder.ReadScalar( 217, 5, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_5 GetPmicRectifiedVoltage()
            {
                RequestBuilder.ReadScalar( 217, 2, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// One-bit ClientOutputStatus at sub-ID 6, also read through a step accessor in the
            /// viewer.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetPmicTempLow()
            {
                RequestBuilder.ReadScalar( 217, 6, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The PWM thresholds are 7-bit ClientInput values at sub-IDs 2, 3, 4, 5 and 7. Each of
            /// those sub-IDs is also used by a ClientOutputStatus reading, so keep the type with
            /// the sub-ID.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetPwmHiPrioThreshold()
            {
                RequestBuilder.ReadScalar( 217, 3, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetPwmHiPrioThreshold(double pwmHiPrioThreshold)
            {
                RequestBuilder.WriteScalar( 217, 3, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmHiPrioThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawPwmHiPrioThreshold(uint pwmHiPrioThreshold)
            {
                RequestBuilder.WriteRawScalar( 217, 3, 7, FapiParameterType.ClientInput, pwmHiPrioThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_5 GetPwmHysteresisThreshold()
            {
                // Sub-ID 7 as ClientInput, not PmicDischargingStatus, which is sub-ID 7 as
                // ClientOutputStatus.
                RequestBuilder.ReadScalar( 217, 7, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetPwmHysteresisThreshold(double pwmHysteresisThreshold)
            {
                RequestBuilder.WriteScalar( 217, 7, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmHysteresisThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawPwmHysteresisThreshold(uint pwmHysteresisThreshold)
            {
                RequestBuilder.WriteRawScalar( 217, 7, 7, FapiParameterType.ClientInput, pwmHysteresisThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_5 GetPwmLowPrioThreshold()
            {
                RequestBuilder.ReadScalar( 217, 4, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetPwmLowPrioThreshold(double pwmLowPrioThreshold)
            {
                RequestBuilder.WriteScalar( 217, 4, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmLowPrioThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawPwmLowPrioThreshold(uint pwmLowPrioThreshold)
            {
                RequestBuilder.WriteRawScalar( 217, 4, 7, FapiParameterType.ClientInput, pwmLowPrioThreshold);
                return this;
            }

            /// <summary>
            /// PwmLsmThresh is the narrowest numeric parameter: 3 bits as ufix&lt;3,0&gt;, range 0
            /// to 7.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetPwmLsmThresh()
            {
                RequestBuilder.ReadScalar( 217, 13, 3, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetPwmLsmThresh(double pwmLsmThresh)
            {
                RequestBuilder.WriteScalar( 217, 13, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), pwmLsmThresh);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawPwmLsmThresh(uint pwmLsmThresh)
            {
                // The raw value is not limited to the 3-bit range here.
                RequestBuilder.WriteRawScalar( 217, 13, 3, FapiParameterType.ClientInput, pwmLsmThresh);
                return this;
            }

            public virtual PmicTest.Communication_1_5 GetPwmRfOffThreshold()
            {
                RequestBuilder.ReadScalar( 217, 5, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetPwmRfOffThreshold(double pwmRfOffThreshold)
            {
                RequestBuilder.WriteScalar( 217, 5, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmRfOffThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawPwmRfOffThreshold(uint pwmRfOffThreshold)
            {
                RequestBuilder.WriteRawScalar( 217, 5, 7, FapiParameterType.ClientInput, pwmRfOffThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_5 GetPwmShutoffThreshold()
            {
                RequestBuilder.ReadScalar( 217, 2, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetPwmShutoffThreshold(double pwmShutoffThreshold)
            {
                RequestBuilder.WriteScalar( 217, 2, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmShutoffThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawPwmShutoffThreshold(uint pwmShutoffThreshold)
            {
                RequestBuilder.WriteRawScalar( 217, 2, 7, FapiParameterType.ClientInput, pwmShutoffThreshold);
                return this;
            }

            /// <summary>
            /// Seven elements of 7 bits each, sub-ID 8.
            /// </summary>
            public virtual PmicTest.Communication_1_5 GetPwmStateOfChargeTable()
            {
                RequestBuilder.ReadVector(217, 8, 7, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 GetPwmStateOfChargeTable(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(217, 8, 7, vectorID, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetPwmStateOfChargeTable(IEnumerable<double> pwmStateOfChargeTable)
            {
                RequestBuilder.WriteVector( 217, 8, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmStateOfChargeTable);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetPwmStateOfChargeTable(uint vectorID, double pwmStateOfChargeTable)
            {
                // Element write at vectorID, out of 7 elements.
                RequestBuilder.WriteVectorElement(217, 8, 7, vectorID, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmStateOfChargeTable);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawPwmStateOfChargeTable(IEnumerable<uint> pwmStateOfChargeTable)
            {
                RequestBuilder.WriteRawVector( 217, 8, 7, FapiParameterType.ClientInput, pwmStateOfChargeTable);
                return this;
            }

            public virtual PmicTest.Communication_1_5 SetRawPwmStateOfChargeTable(uint vectorID, uint pwmStateOfChargeTable)
            {
                RequestBuilder.WriteRawVectorElement(217, 8, 7, vectorID, 7, FapiParameterType.ClientInput, pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// Every command is sent with an empty FapiCommandParameters. Command sub-IDs 0 to 3
            /// are the same as in Commands_1_5.
            /// </summary>
            public virtual PmicTest.Communication_1_5 SendPmicUpdateCommand()
            {
                RequestBuilder.SendCommand(  217, 0, new FapiCommandParameters( ));
                return this;
            }

            public virtual PmicTest.Communication_1_5 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(  217, 1, new FapiCommandParameters( ));
                return this;
            }

            /// <summary>
            /// Sub-ID 2 exists only in version 1.5; the 1.1 and 1.2 communication classes send only
            /// 0 and 1.
            /// </summary>
            public virtual PmicTest.Communication_1_5 SendEnterChargeOperationModeCommand()
            {
                RequestBuilder.SendCommand(  217, 2, new FapiCommandParameters( ));
                return this;
            }

            /// <summary>
            /// Sub-ID 3 is likewise a 1.5-only command.
            /// </summary>
            public virtual PmicTest.Communication_1_5 SendPmicFlashStartCommand()
            {
                RequestBuilder.SendCommand(  217, 3, new FapiCommandParameters( ));
                return this;
            }

        }

        /// <summary>
        /// The viewer carries the same service attribute as Communication_1_5, so the two classes
        /// pair up by version.
        /// </summary>
        [ImplementsService(Name = "PmicTest", ID = 217, Version = "1.5", IsReleased = false)]
        public class SettingViewer_1_5 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first and the request second, but passes them to
            /// the base in the opposite order. Every accessor is built here from the same
            /// fapiRequest, so all of them view that one request.
            /// </summary>
            public SettingViewer_1_5(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                //Readable/Writable parameter accessors
                BatterySerialNumber = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // Each number accessor gets the format that the matching Set method encodes with.
                // A different format here would decode the value differently from how it was
                // written.
                BsohCapacityReference = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                BsohChargeThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                BsohValidCycleDeltaThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                // Same ufix<13,10> format as the voltage-profile setters, so element values keep
                // their 10 fraction bits.
                BsohVoltageProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 11, FapiParameterType.ClientInput), new NumberParameter("ufix<13,10>")));
                // Step accessors get the Steps table of their step type and the
                // unknownStepCallback. Number accessors get neither.
                ChargingType = new ReadOnlyStepParameterAccessor<PmicTest.ChargingTypeStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.ProductInput), (PmicTest.ChargingTypeStep_1_5.Steps)), unknownStepCallback);
                PmicBatVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<7,0>")));
                PmicChargeCurrent = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                PmicChargeTemperature = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                PmicChargeVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // The one-bit discharging status is decoded against
                // PmicDischargingStatusStep_1_5.Steps.
                PmicDischargingStatus = new ReadOnlyStepParameterAccessor<PmicTest.PmicDischargingStatusStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 7, FapiParameterType.ClientOutputStatus), (PmicTest.PmicDischargingStatusStep_1_5.Steps)), unknownStepCallback);
                // Vector parameters use the vector accessor type, with the same ufix<16,0> format
                // as the flash-value setters.
                PmicFlashValues = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 12, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));
                PmicFlashVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                PmicRectifiedVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                PmicTempLow = new ReadOnlyStepParameterAccessor<PmicTest.PmicTempLowStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 6, FapiParameterType.ClientOutputStatus), (PmicTest.PmicTempLowStep_1_5.Steps)), unknownStepCallback);
                PwmHiPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmHysteresisThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmLowPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 4, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // ufix<3,0>, the same as PwmLsmThresh in the builder.
                PwmLsmThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 13, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                PwmRfOffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmShutoffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // Writable parameters also get read-only accessors, because the viewer reads from
                // a request and never adds to it.
                PwmStateOfChargeTable = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 8, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));

                //Command accessors
                EnterChargeOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.Command)));
                // Command accessors use FapiParameterType.Command and take no number format.
                // Sub-ID 1 matches SendPmicEnterStorageModeCommand.
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.Command)));
                PmicFlashStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.Command)));
                // Sub-ID 0 is the update command, and is distinct from parameter sub-ID 0 under
                // ClientInput or ClientOutputStatus.
                PmicUpdate = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.Command)));
            }

            //Readable/Writable parameters
            public virtual ReadOnlyNumberVectorParameterAccessor BatterySerialNumber { get; private set;}
            /// <summary>
            /// The setters are private and assigned only in the constructor, so the accessors stay
            /// fixed for the viewer's life. The getters are virtual and can be overridden.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohCapacityReference { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor BsohChargeThreshold { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor BsohValidCycleDeltaThresh { get; private set;}
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageProfile { get; private set;}
            /// <summary>
            /// Typed by the step class, so reads yield ChargingTypeStep_1_5 values, matching what
            /// SetChargingType accepts.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<PmicTest.ChargingTypeStep_1_5> ChargingType { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicBatVoltage { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicChargeCurrent { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicChargeTemperature { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicChargeVoltage { get; private set;}
            /// <summary>
            /// Read through a step accessor, while GetPmicDischargingStatus in the builder reads it
            /// as a one-bit scalar.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<PmicTest.PmicDischargingStatusStep_1_5> PmicDischargingStatus { get; private set;}
            public virtual ReadOnlyNumberVectorParameterAccessor PmicFlashValues { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicRectifiedVoltage { get; private set;}
            /// <summary>
            /// PmicTempLow uses the 1.5 step type here. SettingViewer_1_2 uses PmicTempLowStep_1_2
            /// for the same address.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<PmicTest.PmicTempLowStep_1_5> PmicTempLow { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PwmHiPrioThreshold { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PwmHysteresisThreshold { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PwmLowPrioThreshold { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PwmLsmThresh { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PwmRfOffThreshold { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PwmShutoffThreshold { get; private set;}
            /// <summary>
            /// The only seven-element vector.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor PwmStateOfChargeTable { get; private set;}

            //Command accessors
            public virtual ReadOnlyNumberCommandParameterAccessor EnterChargeOperationMode { get; private set;}
            /// <summary>
            /// Command accessors are read-only like the others. The viewer cannot issue commands.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; private set;}
            public virtual ReadOnlyNumberCommandParameterAccessor PmicFlashStart { get; private set;}
            public virtual ReadOnlyNumberCommandParameterAccessor PmicUpdate { get; private set;}
        }

    }

}
