/*
 * Builds and decodes FAPI requests for version 1.4 of the PmicTest service, number 217.
 * Parameters_1_4 gives each parameter a numeric ID and a name. Commands_1_4 returns command ID
 * pairs. Communication_1_4 adds one read, write or command per call to an IFapiRequestBuilder.
 * SettingViewer_1_4 reads values back out of a FapiRequest. Every parameter is addressed by
 * service 217, an index and a FapiParameterType, and the builder and the viewer must agree on that
 * triple, on the bit width and on the ufix format. Builder calls return the same instance, so a
 * caller chains them and then builds a viewer over the resulting request to decode it.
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
        /// Version 1.4 adds client and product input parameters. Their indices overlap the output
        /// status indices but are in other type spaces; for example, ClientInput 0 is
        /// BatterySerialNumber while ClientOutputStatus 0 is PmicChargeVoltage.
        /// </summary>
        public static class Parameters_1_4
        {
            /// <summary>
            /// Each field is set once by the static constructor below and is readonly after that.
            /// Each name part is "PmicTest" plus the field's own name, so looking a parameter up by
            /// name or by number reaches the same entry.
            /// </summary>
            public static readonly FapiParameter BatterySerialNumber;
            public static readonly FapiParameter BsohCapacityReference;
            public static readonly FapiParameter BsohChargeThreshold;
            public static readonly FapiParameter BsohValidCycleDeltaThresh;
            public static readonly FapiParameter BsohVoltageProfile;
            /// <summary>
            /// The only field whose type is ProductInput. It is decoded through
            /// ChargingTypeStep_1_4 and not through a ufix format.
            /// </summary>
            public static readonly FapiParameter ChargingType;
            /// <summary>
            /// PmicBatVoltage through PmicTempLow are all ClientOutputStatus entries.
            /// Communication_1_4 has only Get methods for them and no setters.
            /// </summary>
            public static readonly FapiParameter PmicBatVoltage;
            public static readonly FapiParameter PmicChargeCurrent;
            public static readonly FapiParameter PmicChargeTemperature;
            public static readonly FapiParameter PmicChargeVoltage;
            public static readonly FapiParameter PmicDischargingStatus;
            public static readonly FapiParameter PmicFlashVersion;
            public static readonly FapiParameter PmicRectifiedVoltage;
            public static readonly FapiParameter PmicTempLow;
            /// <summary>
            /// The five Pwm thresholds share one 7-bit ufix&lt;7,0&gt; layout and differ only by
            /// ClientInput index. If two of their indices are swapped here, each name addresses the
            /// other's value.
            /// </summary>
            public static readonly FapiParameter PwmHiPrioThreshold;
            public static readonly FapiParameter PwmHysteresisThreshold;
            public static readonly FapiParameter PwmLowPrioThreshold;
            public static readonly FapiParameter PwmRfOffThreshold;
            public static readonly FapiParameter PwmShutoffThreshold;
            /// <summary>
            /// One of three vector parameters, alongside BatterySerialNumber and
            /// BsohVoltageProfile. The descriptor holds no length; the Communication_1_4 calls pass
            /// 7 for this vector.
            /// </summary>
            public static readonly FapiParameter PwmStateOfChargeTable;

            /// <summary>
            /// Both the numeric ID and the type must match Communication_1_4. With the wrong type
            /// the request addresses a different parameter at the same index.
            /// </summary>
            static Parameters_1_4()
            {
                // A client input vector. See Communication_1_4 for its length and element width.
                BatterySerialNumber = new FapiParameter(new NumericFapiParameterID(217, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "BatterySerialNumber"));
                // The Bsoh inputs sit at ClientInput 6, 9, 10 and 11, between and after the Pwm
                // inputs. Index order does not follow field order, so check each index on its own
                // when editing.
                BsohCapacityReference = new FapiParameter(new NumericFapiParameterID(217, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "BsohCapacityReference"));
                BsohChargeThreshold = new FapiParameter(new NumericFapiParameterID(217, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "BsohChargeThreshold"));
                BsohValidCycleDeltaThresh = new FapiParameter(new NumericFapiParameterID(217, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "BsohValidCycleDeltaThresh"));
                BsohVoltageProfile = new FapiParameter(new NumericFapiParameterID(217, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "BsohVoltageProfile"));
                // The only product input parameter. It is written with steps, not numbers.
                ChargingType = new FapiParameter(new NumericFapiParameterID(217, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("PmicTest", "ChargingType"));
                // The output statuses use ClientOutputStatus indices 0 to 7, each one once.
                // ClientInput reuses the same numbers, which is why the type is part of every ID.
                PmicBatVoltage = new FapiParameter(new NumericFapiParameterID(217, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicBatVoltage"));
                PmicChargeCurrent = new FapiParameter(new NumericFapiParameterID(217, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicChargeCurrent"));
                PmicChargeTemperature = new FapiParameter(new NumericFapiParameterID(217, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicChargeTemperature"));
                // Index 0 here and BatterySerialNumber's index 0 differ only in type. Changing
                // ClientOutputStatus to ClientInput would point this descriptor at the serial
                // number vector.
                PmicChargeVoltage = new FapiParameter(new NumericFapiParameterID(217, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicChargeVoltage"));
                PmicDischargingStatus = new FapiParameter(new NumericFapiParameterID(217, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicDischargingStatus"));
                PmicFlashVersion = new FapiParameter(new NumericFapiParameterID(217, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicFlashVersion"));
                PmicRectifiedVoltage = new FapiParameter(new NumericFapiParameterID(217, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicRectifiedVoltage"));
                PmicTempLow = new FapiParameter(new NumericFapiParameterID(217, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PmicTest", "PmicTempLow"));
                PwmHiPrioThreshold = new FapiParameter(new NumericFapiParameterID(217, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmHiPrioThreshold"));
                PwmHysteresisThreshold = new FapiParameter(new NumericFapiParameterID(217, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmHysteresisThreshold"));
                PwmLowPrioThreshold = new FapiParameter(new NumericFapiParameterID(217, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmLowPrioThreshold"));
                PwmRfOffThreshold = new FapiParameter(new NumericFapiParameterID(217, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmRfOffThreshold"));
                // ClientInput 1 is not assigned in this table. Index 1 appears only as
                // ProductInput (ChargingType) and as ClientOutputStatus (PmicChargeCurrent).
                PwmShutoffThreshold = new FapiParameter(new NumericFapiParameterID(217, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmShutoffThreshold"));
                // PwmStateOfChargeTable is a 7-element vector of 7-bit values.
                PwmStateOfChargeTable = new FapiParameter(new NumericFapiParameterID(217, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("PmicTest", "PwmStateOfChargeTable"));
            }
        }

        /// <summary>
        /// Version 1.4 adds command 2. Commands 0 and 1 keep their numbers from earlier versions.
        /// </summary>
        public static class Commands_1_4
        {
            /// <summary>
            /// Builds a new pair on each call, a command ID plus an empty FapiCommandParameters, so
            /// no two callers share one parameters object. The pair (217, 0) must equal the one in
            /// SendPmicUpdateCommand and the viewer's PmicUpdate accessor.
            /// </summary>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> PmicUpdateCommand()
            { 
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(  new NumericFapiCommandID(217, 0), new FapiCommandParameters( ));
            }
            /// <summary>
            /// Command index 1. The same number is used by SendPmicEnterStorageModeCommand and by
            /// the viewer's PmicEnterStorageMode accessor.
            /// </summary>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            { 
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(  new NumericFapiCommandID(217, 1), new FapiCommandParameters( ));
            }
            /// <summary>
            /// Command index 2. The same number is used by SendEnterChargeOperationModeCommand and
            /// by the viewer's EnterChargeOperationMode accessor.
            /// </summary>
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> EnterChargeOperationModeCommand()
            { 
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(  new NumericFapiCommandID(217, 2), new FapiCommandParameters( ));
            }
        }

        /// <summary>
        /// Service 217 version 1.4. Requests built here must be decoded by SettingViewer_1_4.
        /// </summary>
        [ImplementsService(Name = "PmicTest", ID = 217, Version = "1.4", IsReleased = true)]
        public class Communication_1_4 : FapiCommunication
        {
            /// <summary>
            /// Passes the builder to the FapiCommunication base and adds no state of its own. Every
            /// method below works only through RequestBuilder, so the whole chain of calls ends up
            /// in one request.
            /// </summary>
            public Communication_1_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Reads all 25 elements of 7 bits each, 175 bits in total. The count 25 must match the
            /// one used in the element methods below.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetBatterySerialNumber()
            {
                // The arguments are service 217, index 0, 7 bits per element and 25 elements. The
                // last argument picks which index space 0 belongs to.
                RequestBuilder.ReadVector(217, 0, 7, 25, FapiParameterType.ClientInput);
                // Returning this allows chains such as
                // GetBatterySerialNumber().GetBsohCapacityReference(), with each call adding to
                // the same builder.
                return this;
            }

            /// <summary>
            /// vectorID selects one element. The count 25 is passed along, presumably so the
            /// element's position can be found; indices from 0 to 24 stay inside the vector.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetBatterySerialNumber(uint vectorID)
            {
                // vectorID comes before the length 25. For example, vectorID 3 asks for the fourth
                // 7-bit element, because the indices start at 0.
                RequestBuilder.ReadVectorElement(217, 0, 7, vectorID, 25, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write. For example, the sequence {1, 2, 127} becomes three 7-bit raw
            /// values 1, 2 and 127. The number of values written is whatever the sequence holds,
            /// and the reads expect 25.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetBatterySerialNumber(IEnumerable<double> batterySerialNumber)
            {
                // Writes the whole vector with "ufix<7,0>" scaling, so each element must be a
                // whole number from 0 to 127. Unlike the element writers, no length is passed.
                RequestBuilder.WriteVector( 217, 0, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), batterySerialNumber);
                return this;
            }

            /// <summary>
            /// vectorID and 25 have the same roles as in GetBatterySerialNumber(uint), so reading
            /// element 3 and writing element 3 address the same field.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetBatterySerialNumber(uint vectorID, double batterySerialNumber)
            {
                // Writes one element with scaling. The vector length 25 must be the same as in the
                // reads.
                RequestBuilder.WriteVectorElement(217, 0, 7, vectorID, 25, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), batterySerialNumber);
                return this;
            }

            /// <summary>
            /// With ufix&lt;7,0&gt; there are no fraction bits, so raw and scaled values are equal
            /// for this parameter. Raw 100 and scaled 100.0 give the same bits.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetRawBatterySerialNumber(IEnumerable<uint> batterySerialNumber)
            {
                // Raw writes skip the number format and send the uint bit patterns as they are.
                // Each value must fit in 7 bits.
                RequestBuilder.WriteRawVector( 217, 0, 7, FapiParameterType.ClientInput, batterySerialNumber);
                return this;
            }

            /// <summary>
            /// Element write with no number format. vectorID and the length 25 match the other
            /// element calls on index 0.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetRawBatterySerialNumber(uint vectorID, uint batterySerialNumber)
            {
                RequestBuilder.WriteRawVectorElement(217, 0, 7, vectorID, 25, FapiParameterType.ClientInput, batterySerialNumber);
                return this;
            }

            public virtual PmicTest.Communication_1_4 GetBsohCapacityReference()
            {
                // A 7-bit scalar. As a ufix<7,0> value it runs from 0 to 127.
                RequestBuilder.ReadScalar( 217, 10, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// ufix&lt;7,0&gt; has no fraction bits. 64.0 is sent as raw 64, and anything above 127
            /// does not fit the 7-bit field.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetBsohCapacityReference(double bsohCapacityReference)
            {
                RequestBuilder.WriteScalar( 217, 10, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), bsohCapacityReference);
                return this;
            }

            /// <summary>
            /// The raw form of SetBsohCapacityReference. Both address ClientInput 10 with 7 bits,
            /// and the viewer decodes either one with ufix&lt;7,0&gt;.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetRawBsohCapacityReference(uint bsohCapacityReference)
            {
                RequestBuilder.WriteRawScalar( 217, 10, 7, FapiParameterType.ClientInput, bsohCapacityReference);
                return this;
            }

            public virtual PmicTest.Communication_1_4 GetBsohChargeThreshold()
            {
                // A 12-bit threshold, from 0 to 4095.
                RequestBuilder.ReadScalar( 217, 9, 12, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The width 12 and the 12 in "ufix&lt;12,0&gt;" must agree. With no fraction bits,
            /// 2000.0 is sent as raw 2000.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetBsohChargeThreshold(double bsohChargeThreshold)
            {
                RequestBuilder.WriteScalar( 217, 9, 12, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), bsohChargeThreshold);
                return this;
            }

            /// <summary>
            /// The raw value goes into the same 12-bit field, so it must be 4095 or less.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetRawBsohChargeThreshold(uint bsohChargeThreshold)
            {
                RequestBuilder.WriteRawScalar( 217, 9, 12, FapiParameterType.ClientInput, bsohChargeThreshold);
                return this;
            }

            /// <summary>
            /// Same 12-bit layout as BsohChargeThreshold, but at ClientInput 6. The two are told
            /// apart only by index.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetBsohValidCycleDeltaThresh()
            {
                RequestBuilder.ReadScalar( 217, 6, 12, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Scaled write with ufix&lt;12,0&gt;. The valid range is 0 to 4095, and the scaled and
            /// raw values are equal.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetBsohValidCycleDeltaThresh(double bsohValidCycleDeltaThresh)
            {
                RequestBuilder.WriteScalar( 217, 6, 12, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), bsohValidCycleDeltaThresh);
                return this;
            }

            /// <summary>
            /// The raw form at ClientInput 6, 12 bits wide. It must stay in step with the viewer's
            /// ufix&lt;12,0&gt; accessor.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetRawBsohValidCycleDeltaThresh(uint bsohValidCycleDeltaThresh)
            {
                RequestBuilder.WriteRawScalar( 217, 6, 12, FapiParameterType.ClientInput, bsohValidCycleDeltaThresh);
                return this;
            }

            public virtual PmicTest.Communication_1_4 GetBsohVoltageProfile()
            {
                // 11 elements of 13 bits each. The format "ufix<13,10>" has 10 fraction bits, so a
                // raw 1024 means 1.0 and the largest value is 8191/1024, about 7.999.
                RequestBuilder.ReadVector(217, 11, 13, 11, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Reads one 13-bit element. vectorID 0 to 10 covers the 11-element profile.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetBsohVoltageProfile(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(217, 11, 13, vectorID, 11, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_4 SetBsohVoltageProfile(IEnumerable<double> bsohVoltageProfile)
            {
                // Values are scaled by 1024 before being packed. For example, 3.5 becomes raw
                // 3584.
                RequestBuilder.WriteVector( 217, 11, 13, FapiParameterType.ClientInput, new NumberParameter("ufix<13,10>"), bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// A value that is not a multiple of 1/1024 does not fit exactly. For example, 4.2 ×
            /// 1024 = 4300.8, and the stored raw value then depends on how NumberParameter handles
            /// the fraction.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetBsohVoltageProfile(uint vectorID, double bsohVoltageProfile)
            {
                RequestBuilder.WriteVectorElement(217, 11, 13, vectorID, 11, FapiParameterType.ClientInput, new NumberParameter("ufix<13,10>"), bsohVoltageProfile);
                return this;
            }

            public virtual PmicTest.Communication_1_4 SetRawBsohVoltageProfile(IEnumerable<uint> bsohVoltageProfile)
            {
                // The raw form takes ready-scaled integers. Writing 3.5 here would need 3584, not
                // 3.
                RequestBuilder.WriteRawVector( 217, 11, 13, FapiParameterType.ClientInput, bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// Raw element write: 1024 stands for 1.0, and any value above 8191 needs more than the
            /// 13 bits given.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetRawBsohVoltageProfile(uint vectorID, uint bsohVoltageProfile)
            {
                RequestBuilder.WriteRawVectorElement(217, 11, 13, vectorID, 11, FapiParameterType.ClientInput, bsohVoltageProfile);
                return this;
            }

            public virtual PmicTest.Communication_1_4 GetChargingType()
            {
                // A 2-bit product input, so raw values 0 to 3 are possible. Only those defined in
                // ChargingTypeStep_1_4 are meaningful.
                RequestBuilder.ReadScalar( 217, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// chargingType is a step object, not a double, so there is no ufix string here. The
            /// viewer decodes index 1 with ChargingTypeStep_1_4.Steps, which keeps writer and
            /// reader on the same encoding.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetChargingType(PmicTest.ChargingTypeStep_1_4 chargingType)
            {
                // The step is passed instead of a NumberParameter. The step type supplies the
                // encoding.
                RequestBuilder.WriteScalar( 217, 1, 2, FapiParameterType.ProductInput, chargingType);
                return this;
            }

            /// <summary>
            /// ClientOutputStatus entries have only Get methods in this class. PmicBatVoltage is 7
            /// bits wide, so raw values run from 0 to 127.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetPmicBatVoltage()
            {
                RequestBuilder.ReadScalar( 217, 4, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// 8 bits wide, raw 0 to 255. The viewer decodes it with ufix&lt;8,0&gt;, whose width
            /// matches this read.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetPmicChargeCurrent()
            {
                RequestBuilder.ReadScalar( 217, 1, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// 12 bits wide. With ufix&lt;12,0&gt; in the viewer, the decoded number equals the raw
            /// count from 0 to 4095.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetPmicChargeTemperature()
            {
                RequestBuilder.ReadScalar( 217, 3, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// ClientOutputStatus 0 shares its index with ClientInput 0, BatterySerialNumber. The
            /// type argument is what selects this status.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetPmicChargeVoltage()
            {
                RequestBuilder.ReadScalar( 217, 0, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_4 GetPmicDischargingStatus()
            {
                // A 1-bit status, decoded as a step in the viewer.
                RequestBuilder.ReadScalar( 217, 7, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// At 16 bits this is the widest field in the service, raw 0 to 65535, decoded with
            /// ufix&lt;16,0&gt;.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetPmicFlashVersion()
            {
                RequestBuilder.ReadScalar( 217, 5, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// 12 bits at ClientOutputStatus 2, the same width as PmicChargeVoltage and
            /// PmicChargeTemperature.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetPmicRectifiedVoltage()
            {
                RequestBuilder.ReadScalar( 217, 2, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// A 1-bit status at index 6. Its two raw values, 0 and 1, are mapped in the viewer
            /// through PmicTempLowStep_1_4.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetPmicTempLow()
            {
                RequestBuilder.ReadScalar( 217, 6, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual PmicTest.Communication_1_4 GetPwmHiPrioThreshold()
            {
                // The Pwm thresholds are all 7-bit values from 0 to 127 in ClientInput indices 2
                // to 5 and 7.
                RequestBuilder.ReadScalar( 217, 3, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// For example, 90.0 is sent as raw 90. Any value of 128 or more is too large for the
            /// 7-bit field.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetPwmHiPrioThreshold(double pwmHiPrioThreshold)
            {
                RequestBuilder.WriteScalar( 217, 3, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmHiPrioThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_4 SetRawPwmHiPrioThreshold(uint pwmHiPrioThreshold)
            {
                RequestBuilder.WriteRawScalar( 217, 3, 7, FapiParameterType.ClientInput, pwmHiPrioThreshold);
                return this;
            }

            /// <summary>
            /// Hysteresis sits at ClientInput 7, after the Bsoh entry at 6, and not next to the
            /// other Pwm thresholds at 2 to 5.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetPwmHysteresisThreshold()
            {
                RequestBuilder.ReadScalar( 217, 7, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_4 SetPwmHysteresisThreshold(double pwmHysteresisThreshold)
            {
                RequestBuilder.WriteScalar( 217, 7, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmHysteresisThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_4 SetRawPwmHysteresisThreshold(uint pwmHysteresisThreshold)
            {
                RequestBuilder.WriteRawScalar( 217, 7, 7, FapiParameterType.ClientInput, pwmHysteresisThreshold);
                return this;
            }

            /// <summary>
            /// ClientInput 4, one above PwmHiPrioThreshold at 3. Both are 7 bits wide.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetPwmLowPrioThreshold()
            {
                RequestBuilder.ReadScalar( 217, 4, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_4 SetPwmLowPrioThreshold(double pwmLowPrioThreshold)
            {
                RequestBuilder.WriteScalar( 217, 4, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmLowPrioThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_4 SetRawPwmLowPrioThreshold(uint pwmLowPrioThreshold)
            {
                RequestBuilder.WriteRawScalar( 217, 4, 7, FapiParameterType.ClientInput, pwmLowPrioThreshold);
                return this;
            }

            /// <summary>
            /// ClientInput 5, the last of the run of Pwm thresholds from 2 to 5.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetPwmRfOffThreshold()
            {
                RequestBuilder.ReadScalar( 217, 5, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_4 SetPwmRfOffThreshold(double pwmRfOffThreshold)
            {
                RequestBuilder.WriteScalar( 217, 5, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmRfOffThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_4 SetRawPwmRfOffThreshold(uint pwmRfOffThreshold)
            {
                RequestBuilder.WriteRawScalar( 217, 5, 7, FapiParameterType.ClientInput, pwmRfOffThreshold);
                return this;
            }

            /// <summary>
            /// The lowest Pwm index, ClientInput 2, 7 bits wide.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetPwmShutoffThreshold()
            {
                RequestBuilder.ReadScalar( 217, 2, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual PmicTest.Communication_1_4 SetPwmShutoffThreshold(double pwmShutoffThreshold)
            {
                RequestBuilder.WriteScalar( 217, 2, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmShutoffThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_4 SetRawPwmShutoffThreshold(uint pwmShutoffThreshold)
            {
                RequestBuilder.WriteRawScalar( 217, 2, 7, FapiParameterType.ClientInput, pwmShutoffThreshold);
                return this;
            }

            public virtual PmicTest.Communication_1_4 GetPwmStateOfChargeTable()
            {
                // Reads all 7 elements of 7 bits each.
                RequestBuilder.ReadVector(217, 8, 7, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// vectorID runs from 0 to 6 for the 7-element table.
            /// </summary>
            public virtual PmicTest.Communication_1_4 GetPwmStateOfChargeTable(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(217, 8, 7, vectorID, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The reads use 7 elements, so a sequence of 7 values fills the whole table that
            /// GetPwmStateOfChargeTable returns.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetPwmStateOfChargeTable(IEnumerable<double> pwmStateOfChargeTable)
            {
                RequestBuilder.WriteVector( 217, 8, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// Element write. vectorID and the length 7 must match GetPwmStateOfChargeTable(uint)
            /// for both calls to reach the same element.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetPwmStateOfChargeTable(uint vectorID, double pwmStateOfChargeTable)
            {
                RequestBuilder.WriteVectorElement(217, 8, 7, vectorID, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// The raw whole-table write. Each uint is sent as its bit pattern and must fit in 7
            /// bits, so 0 to 127.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SetRawPwmStateOfChargeTable(IEnumerable<uint> pwmStateOfChargeTable)
            {
                RequestBuilder.WriteRawVector( 217, 8, 7, FapiParameterType.ClientInput, pwmStateOfChargeTable);
                return this;
            }

            public virtual PmicTest.Communication_1_4 SetRawPwmStateOfChargeTable(uint vectorID, uint pwmStateOfChargeTable)
            {
                RequestBuilder.WriteRawVectorElement(217, 8, 7, vectorID, 7, FapiParameterType.ClientInput, pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// Commands carry an empty FapiCommandParameters. The second argument is the command
            /// index, in the place where reads and writes put a parameter index.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SendPmicUpdateCommand()
            {
                RequestBuilder.SendCommand(  217, 0, new FapiCommandParameters( ));
                return this;
            }

            /// <summary>
            /// Command 1, the same pair that Commands_1_4.PmicEnterStorageModeCommand returns.
            /// </summary>
            public virtual PmicTest.Communication_1_4 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(  217, 1, new FapiCommandParameters( ));
                return this;
            }

            public virtual PmicTest.Communication_1_4 SendEnterChargeOperationModeCommand()
            {
                // Command 2 exists only from version 1.4 on. Sending it to a 1.1 or 1.2 service
                // has no matching command.
                RequestBuilder.SendCommand(  217, 2, new FapiCommandParameters( ));
                return this;
            }

        }

        /// <summary>
        /// A view of a finished request for version 1.4. Vector parameters use vector accessors, so
        /// they are read as arrays.
        /// </summary>
        [ImplementsService(Name = "PmicTest", ID = 217, Version = "1.4", IsReleased = true)]
        public class SettingViewer_1_4 : FapiSettingViewer
        {
            /// <summary>
            /// The callback is shared by all three step accessors.
            /// </summary>
            public SettingViewer_1_4(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                //Readable/Writable parameter accessors
                BatterySerialNumber = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // Each scalar accessor pairs the same index, type and ufix format the writer used,
                // so a value written as 64.0 decodes as 64.0.
                BsohCapacityReference = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                BsohChargeThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                BsohValidCycleDeltaThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                // The 10 fraction bits must match the writer, or decoded values will be off by a
                // factor of a power of two.
                BsohVoltageProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 11, FapiParameterType.ClientInput), new NumberParameter("ufix<13,10>")));
                // ChargingType is looked up in the ProductInput space, unlike the other inputs.
                ChargingType = new ReadOnlyStepParameterAccessor<PmicTest.ChargingTypeStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.ProductInput), (PmicTest.ChargingTypeStep_1_4.Steps)), unknownStepCallback);
                // Output statuses are decoded with a format whose width equals the read width in
                // Communication_1_4. For example, the 7-bit PmicBatVoltage uses ufix<7,0>.
                PmicBatVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<7,0>")));
                // ufix<8,0> matches the 8-bit read at ClientOutputStatus 1.
                PmicChargeCurrent = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                PmicChargeTemperature = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                PmicChargeVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // A step accessor takes a Steps table instead of a NumberParameter. It also gets
                // unknownStepCallback, the same callback given to the base class.
                PmicDischargingStatus = new ReadOnlyStepParameterAccessor<PmicTest.PmicDischargingStatusStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 7, FapiParameterType.ClientOutputStatus), (PmicTest.PmicDischargingStatusStep_1_4.Steps)), unknownStepCallback);
                // ufix<16,0> matches the 16-bit read in GetPmicFlashVersion.
                PmicFlashVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));
                PmicRectifiedVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));
                // PmicTempLow at index 6 and PmicDischargingStatus at 7 are the two 1-bit
                // statuses. Both are decoded as steps.
                PmicTempLow = new ReadOnlyStepParameterAccessor<PmicTest.PmicTempLowStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 6, FapiParameterType.ClientOutputStatus), (PmicTest.PmicTempLowStep_1_4.Steps)), unknownStepCallback);
                // The Pwm threshold accessors all use ufix<7,0>, the format their setters write
                // with. Only their ClientInput indices differ.
                PwmHiPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 3, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmHysteresisThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmLowPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 4, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmRfOffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmShutoffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // Vector accessor over ClientInput 8. It decodes the 7-bit elements with the same
                // ufix<7,0> that SetPwmStateOfChargeTable writes with.
                PwmStateOfChargeTable = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 8, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));

                //Command accessors
                EnterChargeOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 2, FapiParameterType.Command)));
                // Commands are looked up with FapiParameterType.Command and no NumberParameter,
                // matching the empty FapiCommandParameters the send methods use.
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 1, FapiParameterType.Command)));
                // Index 0 matches SendPmicUpdateCommand and Commands_1_4.PmicUpdateCommand.
                PmicUpdate = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(217, 0, FapiParameterType.Command)));
            }

            //Readable/Writable parameters
            public virtual ReadOnlyNumberVectorParameterAccessor BatterySerialNumber { get; private set;}
            /// <summary>
            /// Setters are private, and the constructor fills every accessor exactly once. A viewer
            /// therefore reflects only the request it was built over.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohCapacityReference { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor BsohChargeThreshold { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor BsohValidCycleDeltaThresh { get; private set;}
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageProfile { get; private set;}
            /// <summary>
            /// Typed with ChargingTypeStep_1_4, so ChargingType reads as a step and not as a
            /// number.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<PmicTest.ChargingTypeStep_1_4> ChargingType { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicBatVoltage { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicChargeCurrent { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicChargeTemperature { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicChargeVoltage { get; private set;}
            public virtual ReadOnlyStepParameterAccessor<PmicTest.PmicDischargingStatusStep_1_4> PmicDischargingStatus { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PmicRectifiedVoltage { get; private set;}
            /// <summary>
            /// Typed with PmicTempLowStep_1_4 to match the Steps table passed in the constructor.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<PmicTest.PmicTempLowStep_1_4> PmicTempLow { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PwmHiPrioThreshold { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PwmHysteresisThreshold { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PwmLowPrioThreshold { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PwmRfOffThreshold { get; private set;}
            public virtual ReadOnlyNumberParameterAccessor PwmShutoffThreshold { get; private set;}
            /// <summary>
            /// Vector accessor, read as an array of up to the 7 elements the builder reads and
            /// writes.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor PwmStateOfChargeTable { get; private set;}

            //Command accessors
            public virtual ReadOnlyNumberCommandParameterAccessor EnterChargeOperationMode { get; private set;}
            /// <summary>
            /// Command accessor for index 1, filled in the constructor alongside the other two.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; private set;}
            public virtual ReadOnlyNumberCommandParameterAccessor PmicUpdate { get; private set;}
        }

    }

}
