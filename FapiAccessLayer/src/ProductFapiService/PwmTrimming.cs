using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Each version of the service gets its own nested parameter table, command table, request
    /// builder and setting viewer, kept side by side. Callers pick a version by the type suffix,
    /// and mixing suffixes mixes versions.
    /// </summary>
    public class PwmTrimming : FapiAccessLayer.ProductFapiConfiguration.PwmTrimming
    {
        /// <summary>
        /// The service identity is name "PwmTrimming", number 54 and version 1.2. Every numeric ID
        /// in this file writes 54 literally rather than reading it from here, so changing the
        /// number here alone moves none of them. The name string must also match the
        /// NamedFapiParameterID and ImplementsService names used throughout.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("PwmTrimming", 54, new Version("1.2"));

#region Parameter Names, Types and IDs (as static readonly fields)

        /// <summary>
        /// Version 1.0 of the parameters of the PwmTrimming FAPI service.
        /// </summary>
        public static class Parameters_1_0
        {
            /// <summary>
            /// BSOH reference values
            /// </summary>
            public static readonly FapiParameter BsohCapacityReference = new FapiParameter(new NumericFapiParameterID(54, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohCapacityReference"));

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public static readonly FapiParameter BsohChargeThreshold = new FapiParameter(new NumericFapiParameterID(54, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohChargeThreshold"));

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public static readonly FapiParameter BsohValidCycleDeltaThresh = new FapiParameter(new NumericFapiParameterID(54, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohValidCycleDeltaThresh"));

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public static readonly FapiParameter BsohVoltageProfile = new FapiParameter(new NumericFapiParameterID(54, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohVoltageProfile"));

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public static readonly FapiParameter PwmHiPrioThreshold = new FapiParameter(new NumericFapiParameterID(54, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHiPrioThreshold"));

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public static readonly FapiParameter PwmHysteresisThreshold = new FapiParameter(new NumericFapiParameterID(54, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHysteresisThreshold"));

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public static readonly FapiParameter PwmLowPrioThreshold = new FapiParameter(new NumericFapiParameterID(54, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLowPrioThreshold"));

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public static readonly FapiParameter PwmRfOffThreshold = new FapiParameter(new NumericFapiParameterID(54, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmRfOffThreshold"));

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public static readonly FapiParameter PwmShutoffThreshold = new FapiParameter(new NumericFapiParameterID(54, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmShutoffThreshold"));

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public static readonly FapiParameter PwmStateOfChargeTable = new FapiParameter(new NumericFapiParameterID(54, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmStateOfChargeTable"));
        }

        /// <summary>
        /// Version 1.1 of the parameters of the PwmTrimming FAPI service.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_1_1
        {
            /// <summary>
            /// BSOH reference values
            /// </summary>
            public static readonly FapiParameter BsohCapacityReference = new FapiParameter(new NumericFapiParameterID(54, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohCapacityReference"));

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public static readonly FapiParameter BsohChargeThreshold = new FapiParameter(new NumericFapiParameterID(54, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohChargeThreshold"));

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public static readonly FapiParameter BsohValidCycleDeltaThresh = new FapiParameter(new NumericFapiParameterID(54, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohValidCycleDeltaThresh"));

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public static readonly FapiParameter BsohVoltageProfile = new FapiParameter(new NumericFapiParameterID(54, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohVoltageProfile"));

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8 entries:  charger: 1 2 3          
            /// ibat raw: 3 2 1          
            /// ibat adjusted: 3 2 1          
            /// 
            /// current limit: 
            /// 1 entry:  limiter2 
            /// 
            /// adc vin: 
            /// 8 entries:  temperature 
            /// 8 entries:  voltage 
            /// 9 entries:  current 
            /// 8 entries:  capacitors 
            /// 
            /// adc vin ( Dynamic Loading Control ): 
            /// 8 entries:  arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4 entries:  cpu ( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required ) 
            /// 
            /// </summary>
            public static readonly FapiParameter PmicFlashValues = new FapiParameter(new NumericFapiParameterID(54, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PmicFlashValues"));

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public static readonly FapiParameter PwmHiPrioThreshold = new FapiParameter(new NumericFapiParameterID(54, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHiPrioThreshold"));

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public static readonly FapiParameter PwmHysteresisThreshold = new FapiParameter(new NumericFapiParameterID(54, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHysteresisThreshold"));

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public static readonly FapiParameter PwmLowPrioThreshold = new FapiParameter(new NumericFapiParameterID(54, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLowPrioThreshold"));

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public static readonly FapiParameter PwmRfOffThreshold = new FapiParameter(new NumericFapiParameterID(54, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmRfOffThreshold"));

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public static readonly FapiParameter PwmShutoffThreshold = new FapiParameter(new NumericFapiParameterID(54, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmShutoffThreshold"));

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public static readonly FapiParameter PwmStateOfChargeTable = new FapiParameter(new NumericFapiParameterID(54, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmStateOfChargeTable"));
        }

#endregion
#region Command Names, Types and IDs (as static readonly fields)

        /// <summary>
        /// Version 1.1 of the commands of the PwmTrimming FAPI service.
        /// </summary>
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_1_1
        {
            /// <summary>
            /// Execute PMIC flash cycle with BSOH ADC capacitor channel readback
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicFlashStartCommand()
            {
                // Each call builds a new Tuple and a new empty FapiCommandParameters, so every
                // caller gets its own instance. The pair names command 0 of service 54 with no
                // arguments.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(54, 0), new FapiCommandParameters()
        );
            }
        }

#endregion
#region Implementation of Communication_1_0 and Communication_1_1

        /// <summary>
        /// Version 1.0 of the communication methods of the PwmTrimming FAPI service.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiCommunication
        {
            /// <summary>
            /// The builder is passed to FapiCommunication and reached through RequestBuilder. Every
            /// method below only hands one read or write to it and returns this so calls chain, for
            /// example GetPwmShutoffThreshold().GetPwmRfOffThreshold(). Nothing here sends or waits
            /// for a reply.
            /// </summary>
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }

#region Parameter Names, Types and IDs (as methods)

            /// <summary>
            /// BSOH reference values
            /// </summary>
            public virtual Communication_1_0 GetBsohCapacityReference()
            {
                // Arguments are service 54, parameter 0 and bit width 7. The 7 matches the first
                // number of the "ufix<7,0>" format used by the setter below, so the width and the
                // format must be changed together.
                RequestBuilder.ReadScalar(54, 0, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// BSOH reference values
            /// </summary>
            public virtual Communication_1_0 SetBsohCapacityReference(double bsohCapacityReference)
            {
                // The double is encoded with "ufix<7,0>", which means 7 bits and no fraction bits,
                // so only whole numbers from 0 to 127 fit. For example, 80.0 is stored as the
                // integer 80.
                RequestBuilder.WriteScalar(54, 0, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), bsohCapacityReference);
                return this;
            }

            /// <summary>
            /// BSOH reference values
            /// </summary>
            public virtual Communication_1_0 SetRawBsohCapacityReference(uint bsohCapacityReference)
            {
                // The raw overload skips the format and passes the uint as the stored bits. The
                // caller must already supply a value in 0..127. This method does not check the
                // range, so 200 reaches the builder unchanged.
                RequestBuilder.WriteRawScalar(54, 0, 7, FapiParameterType.ClientInput, bsohCapacityReference);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public virtual Communication_1_0 GetBsohChargeThreshold()
            {
                // BsohChargeThreshold is number 2 and 12 bits wide. Its number does not follow the
                // alphabetical order of the members; BsohValidCycleDeltaThresh is 1.
                RequestBuilder.ReadScalar(54, 2, 12, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public virtual Communication_1_0 SetBsohChargeThreshold(double bsohChargeThreshold)
            {
                // "ufix<12,0>" holds whole numbers 0..4095 (2^12 − 1). The width argument 12 must
                // stay in step with this format.
                RequestBuilder.WriteScalar(54, 2, 12, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), bsohChargeThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public virtual Communication_1_0 SetRawBsohChargeThreshold(uint bsohChargeThreshold)
            {
                // The uint is sent as the stored 12-bit pattern without scaling. Values above 4095
                // are not rejected here.
                RequestBuilder.WriteRawScalar(54, 2, 12, FapiParameterType.ClientInput, bsohChargeThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public virtual Communication_1_0 GetBsohValidCycleDeltaThresh()
            {
                // BsohValidCycleDeltaThresh is number 1, not 2. Swapping it with
                // BsohChargeThreshold would read the other threshold without any error, because
                // both are 12-bit whole numbers.
                RequestBuilder.ReadScalar(54, 1, 12, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public virtual Communication_1_0 SetBsohValidCycleDeltaThresh(double bsohValidCycleDeltaThresh)
            {
                // Same 12-bit format as the charge threshold: whole numbers 0..4095. Nothing here
                // keeps this delta below or above any other threshold.
                RequestBuilder.WriteScalar(54, 1, 12, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), bsohValidCycleDeltaThresh);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public virtual Communication_1_0 SetRawBsohValidCycleDeltaThresh(uint bsohValidCycleDeltaThresh)
            {
                // Raw 12-bit write of number 1. The caller supplies the stored value directly, and
                // no range check happens here.
                RequestBuilder.WriteRawScalar(54, 1, 12, FapiParameterType.ClientInput, bsohValidCycleDeltaThresh);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual Communication_1_0 GetBsohVoltageProfile()
            {
                // This reads the whole vector. The arguments are service 54, parameter 6, element
                // width 13 and a trailing 11. The same 11 appears in every vector and element call
                // for parameter 6 in all three versions, so any change to it must be made
                // everywhere at once.
                RequestBuilder.ReadVector(54, 6, 13, 11, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual Communication_1_0 GetBsohVoltageProfile(uint vectorID)
            {
                // For the element read, vectorID comes before the trailing 11. This method does
                // not check vectorID against any bound; it is passed on as given.
                RequestBuilder.ReadVectorElement(54, 6, 13, vectorID, 11, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual Communication_1_0 SetBsohVoltageProfile(IEnumerable<double> bsohVoltageProfile)
            {
                // "ufix<13,10>" is 13 bits with 10 fraction bits, a step of 1/1024. For example,
                // 4.2 × 1024 = 4300.8, so about 4301 is stored and reads back as about 4.2002. The
                // largest value is 8191/1024 ≈ 7.999. No element count is passed, so the
                // enumerable alone decides how many values are sent, and an empty sequence is not
                // rejected here.
                RequestBuilder.WriteVector(54, 6, 13, FapiParameterType.ClientInput, new NumberParameter("ufix<13,10>"), bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual Communication_1_0 SetBsohVoltageProfile(uint vectorID, double bsohVoltageProfile)
            {
                // For the single-element write, the index comes before the trailing 11, as in the
                // element read. The double is scaled by the same ufix<13,10> format as the
                // whole-vector write, so both overloads store identical bits for the same value.
                RequestBuilder.WriteVectorElement(54, 6, 13, vectorID, 11, FapiParameterType.ClientInput, new NumberParameter("ufix<13,10>"), bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual Communication_1_0 SetRawBsohVoltageProfile(IEnumerable<uint> bsohVoltageProfile)
            {
                // Raw elements are already-scaled 13-bit patterns. A raw 4301 means 4301/1024 ≈
                // 4.2002, and anything above 8191 is not rejected here. The sequence is passed on
                // without being enumerated or counted.
                RequestBuilder.WriteRawVector(54, 6, 13, FapiParameterType.ClientInput, bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual Communication_1_0 SetRawBsohVoltageProfile(uint vectorID, uint bsohVoltageProfile)
            {
                // Raw single element. The value is the stored pattern, not volts, so 4.2 must be
                // given as about 4301.
                RequestBuilder.WriteRawVectorElement(54, 6, 13, vectorID, 11, FapiParameterType.ClientInput, bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public virtual Communication_1_0 GetPwmHiPrioThreshold()
            {
                // PwmHiPrioThreshold is number 3 and 7 bits wide, matching "ufix<7,0>" in the
                // setters below.
                RequestBuilder.ReadScalar(54, 3, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public virtual Communication_1_0 SetPwmHiPrioThreshold(double pwmHiPrioThreshold)
            {
                // Whole numbers 0..127 only. Nothing here orders this threshold against
                // PwmLowPrioThreshold; each one is written on its own.
                RequestBuilder.WriteScalar(54, 3, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmHiPrioThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public virtual Communication_1_0 SetRawPwmHiPrioThreshold(uint pwmHiPrioThreshold)
            {
                // Raw 7-bit write with no scaling. With a zero fraction width, a raw 80 and a
                // scaled 80.0 store the same value.
                RequestBuilder.WriteRawScalar(54, 3, 7, FapiParameterType.ClientInput, pwmHiPrioThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public virtual Communication_1_0 GetPwmHysteresisThreshold()
            {
                // PwmHysteresisThreshold is number 4 and 7 bits wide.
                RequestBuilder.ReadScalar(54, 4, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public virtual Communication_1_0 SetPwmHysteresisThreshold(double pwmHysteresisThreshold)
            {
                // The ufix<7,0> range is 0..127, and a fractional input such as 2.5 cannot be
                // stored exactly with zero fraction bits.
                RequestBuilder.WriteScalar(54, 4, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmHysteresisThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public virtual Communication_1_0 SetRawPwmHysteresisThreshold(uint pwmHysteresisThreshold)
            {
                // Raw 7-bit write of number 4; no range check here.
                RequestBuilder.WriteRawScalar(54, 4, 7, FapiParameterType.ClientInput, pwmHysteresisThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public virtual Communication_1_0 GetPwmLowPrioThreshold()
            {
                // PwmLowPrioThreshold is number 5 and 7 bits wide.
                RequestBuilder.ReadScalar(54, 5, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public virtual Communication_1_0 SetPwmLowPrioThreshold(double pwmLowPrioThreshold)
            {
                // Whole numbers 0..127. It is written independently of the high-priority
                // threshold, number 3, so any relation between the two is up to the caller.
                RequestBuilder.WriteScalar(54, 5, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmLowPrioThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public virtual Communication_1_0 SetRawPwmLowPrioThreshold(uint pwmLowPrioThreshold)
            {
                // Raw 7-bit write of number 5. The value is passed as the stored bits.
                RequestBuilder.WriteRawScalar(54, 5, 7, FapiParameterType.ClientInput, pwmLowPrioThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public virtual Communication_1_0 GetPwmRfOffThreshold()
            {
                // PwmRfOffThreshold is number 7. Numbers 6 and 9 are vectors, so the scalar
                // numbers are not contiguous.
                RequestBuilder.ReadScalar(54, 7, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public virtual Communication_1_0 SetPwmRfOffThreshold(double pwmRfOffThreshold)
            {
                // Whole numbers 0..127 in ufix<7,0>.
                RequestBuilder.WriteScalar(54, 7, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmRfOffThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public virtual Communication_1_0 SetRawPwmRfOffThreshold(uint pwmRfOffThreshold)
            {
                // Raw 7-bit write of number 7 without a range check.
                RequestBuilder.WriteRawScalar(54, 7, 7, FapiParameterType.ClientInput, pwmRfOffThreshold);
                return this;
            }

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public virtual Communication_1_0 GetPwmShutoffThreshold()
            {
                // PwmShutoffThreshold is number 8 and 7 bits wide.
                RequestBuilder.ReadScalar(54, 8, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public virtual Communication_1_0 SetPwmShutoffThreshold(double pwmShutoffThreshold)
            {
                // ufix<7,0> holds 0..127. For example, 95.0 is stored as 95. No comparison with
                // the other thresholds is made here.
                RequestBuilder.WriteScalar(54, 8, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmShutoffThreshold);
                return this;
            }

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public virtual Communication_1_0 SetRawPwmShutoffThreshold(uint pwmShutoffThreshold)
            {
                // Raw write of number 8. The uint goes out as the stored 7-bit value.
                RequestBuilder.WriteRawScalar(54, 8, 7, FapiParameterType.ClientInput, pwmShutoffThreshold);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_0 GetPwmStateOfChargeTable()
            {
                // For this table both the element width and the trailing number are 7. Swapping
                // them would go unnoticed here but not for the other vectors (13 and 11, 16 and
                // 44).
                RequestBuilder.ReadVector(54, 9, 7, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_0 GetPwmStateOfChargeTable(uint vectorID)
            {
                // Element read of parameter 9. vectorID is passed without a bounds check.
                RequestBuilder.ReadVectorElement(54, 9, 7, vectorID, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_0 SetPwmStateOfChargeTable(IEnumerable<double> pwmStateOfChargeTable)
            {
                // Each element is a ufix<7,0> whole number 0..127. The sequence length is not
                // checked here, so the caller decides how many entries are sent.
                RequestBuilder.WriteVector(54, 9, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_0 SetPwmStateOfChargeTable(uint vectorID, double pwmStateOfChargeTable)
            {
                // The single-element write uses the same 7-bit format, and the index comes before
                // the trailing 7.
                RequestBuilder.WriteVectorElement(54, 9, 7, vectorID, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_0 SetRawPwmStateOfChargeTable(IEnumerable<uint> pwmStateOfChargeTable)
            {
                // Raw table elements are the stored 7-bit integers. Because the fraction width is
                // zero they equal the scaled values, so 40 and 40.0 store the same thing.
                RequestBuilder.WriteRawVector(54, 9, 7, FapiParameterType.ClientInput, pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_0 SetRawPwmStateOfChargeTable(uint vectorID, uint pwmStateOfChargeTable)
            {
                // Raw single element of parameter 9. The index and value are passed unchecked.
                RequestBuilder.WriteRawVectorElement(54, 9, 7, vectorID, 7, FapiParameterType.ClientInput, pwmStateOfChargeTable);
                return this;
            }
#endregion
        }

        /// <summary>
        /// Version 1.1 of the communication methods of the PwmTrimming FAPI service.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "1.1", IsReleased = false)]
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class Communication_1_1 : FapiCommunication
        {
            /// <summary>
            /// The 1.1 builder is marked IsReleased = false and obsolete. Compared with 1.0 it adds
            /// PmicFlashValues (number 10) and the flash-start command, and it keeps every other
            /// number, bit width and format unchanged.
            /// </summary>
            public Communication_1_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }

#region Parameter Names, Types and IDs (as methods)

            /// <summary>
            /// BSOH reference values
            /// </summary>
            public virtual Communication_1_1 GetBsohCapacityReference()
            {
                // The 1.1 read of number 0 is identical to 1.0: 7 bits, ClientInput.
                RequestBuilder.ReadScalar(54, 0, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// BSOH reference values
            /// </summary>
            public virtual Communication_1_1 SetBsohCapacityReference(double bsohCapacityReference)
            {
                // Same ufix<7,0> encoding as in 1.0, so values written through either version read
                // back the same.
                RequestBuilder.WriteScalar(54, 0, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), bsohCapacityReference);
                return this;
            }

            /// <summary>
            /// BSOH reference values
            /// </summary>
            public virtual Communication_1_1 SetRawBsohCapacityReference(uint bsohCapacityReference)
            {
                // Raw 7-bit value of number 0, passed without a range check.
                RequestBuilder.WriteRawScalar(54, 0, 7, FapiParameterType.ClientInput, bsohCapacityReference);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public virtual Communication_1_1 GetBsohChargeThreshold()
            {
                // Number 2, 12 bits, as in 1.0.
                RequestBuilder.ReadScalar(54, 2, 12, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public virtual Communication_1_1 SetBsohChargeThreshold(double bsohChargeThreshold)
            {
                // Whole numbers 0..4095 in ufix<12,0>.
                RequestBuilder.WriteScalar(54, 2, 12, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), bsohChargeThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public virtual Communication_1_1 SetRawBsohChargeThreshold(uint bsohChargeThreshold)
            {
                // The raw uint is sent as the 12-bit pattern, and nothing checks it against 4095.
                RequestBuilder.WriteRawScalar(54, 2, 12, FapiParameterType.ClientInput, bsohChargeThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public virtual Communication_1_1 GetBsohValidCycleDeltaThresh()
            {
                // Number 1 is the cycle delta threshold, not the charge threshold.
                RequestBuilder.ReadScalar(54, 1, 12, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public virtual Communication_1_1 SetBsohValidCycleDeltaThresh(double bsohValidCycleDeltaThresh)
            {
                // Same 12-bit whole-number format as number 2.
                RequestBuilder.WriteScalar(54, 1, 12, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), bsohValidCycleDeltaThresh);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public virtual Communication_1_1 SetRawBsohValidCycleDeltaThresh(uint bsohValidCycleDeltaThresh)
            {
                // Raw 12-bit write of number 1.
                RequestBuilder.WriteRawScalar(54, 1, 12, FapiParameterType.ClientInput, bsohValidCycleDeltaThresh);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual Communication_1_1 GetBsohVoltageProfile()
            {
                // Whole-vector read with width 13 and trailing 11, unchanged from 1.0.
                RequestBuilder.ReadVector(54, 6, 13, 11, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual Communication_1_1 GetBsohVoltageProfile(uint vectorID)
            {
                // The element index comes before 11 and is not checked here.
                RequestBuilder.ReadVectorElement(54, 6, 13, vectorID, 11, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual Communication_1_1 SetBsohVoltageProfile(IEnumerable<double> bsohVoltageProfile)
            {
                // ufix<13,10> uses 1/1024 steps. For example, 4.35 × 1024 = 4454.4, stored as
                // about 4454.
                RequestBuilder.WriteVector(54, 6, 13, FapiParameterType.ClientInput, new NumberParameter("ufix<13,10>"), bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual Communication_1_1 SetBsohVoltageProfile(uint vectorID, double bsohVoltageProfile)
            {
                // The single element uses the same 13-bit, 10-fraction-bit format as the
                // whole-vector write.
                RequestBuilder.WriteVectorElement(54, 6, 13, vectorID, 11, FapiParameterType.ClientInput, new NumberParameter("ufix<13,10>"), bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual Communication_1_1 SetRawBsohVoltageProfile(IEnumerable<uint> bsohVoltageProfile)
            {
                // Raw elements are 13-bit patterns, each one 1024 times the value in volts.
                RequestBuilder.WriteRawVector(54, 6, 13, FapiParameterType.ClientInput, bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual Communication_1_1 SetRawBsohVoltageProfile(uint vectorID, uint bsohVoltageProfile)
            {
                // Raw single element. The index and stored value are both unchecked.
                RequestBuilder.WriteRawVectorElement(54, 6, 13, vectorID, 11, FapiParameterType.ClientInput, bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8 entries:  charger: 1 2 3          
            /// ibat raw: 3 2 1          
            /// ibat adjusted: 3 2 1          
            /// 
            /// current limit: 
            /// 1 entry:  limiter2 
            /// 
            /// adc vin: 
            /// 8 entries:  temperature 
            /// 8 entries:  voltage 
            /// 9 entries:  current 
            /// 8 entries:  capacitors 
            /// 
            /// adc vin ( Dynamic Loading Control ): 
            /// 8 entries:  arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4 entries:  cpu ( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required ) 
            /// 
            /// </summary>
            public virtual Communication_1_1 GetPmicFlashValues()
            {
                // PmicFlashValues is number 10, first present in 1.1. The whole vector is read
                // with element width 16 and a trailing 44, and that 44 is repeated in every vector
                // call for number 10 in 1.1 and 1.2.
                RequestBuilder.ReadVector(54, 10, 16, 44, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8 entries:  charger: 1 2 3          
            /// ibat raw: 3 2 1          
            /// ibat adjusted: 3 2 1          
            /// 
            /// current limit: 
            /// 1 entry:  limiter2 
            /// 
            /// adc vin: 
            /// 8 entries:  temperature 
            /// 8 entries:  voltage 
            /// 9 entries:  current 
            /// 8 entries:  capacitors 
            /// 
            /// adc vin ( Dynamic Loading Control ): 
            /// 8 entries:  arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4 entries:  cpu ( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required ) 
            /// 
            /// </summary>
            public virtual Communication_1_1 GetPmicFlashValues(uint vectorID)
            {
                // The element read puts vectorID before 44. The index is not bounded here.
                RequestBuilder.ReadVectorElement(54, 10, 16, vectorID, 44, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8 entries:  charger: 1 2 3          
            /// ibat raw: 3 2 1          
            /// ibat adjusted: 3 2 1          
            /// 
            /// current limit: 
            /// 1 entry:  limiter2 
            /// 
            /// adc vin: 
            /// 8 entries:  temperature 
            /// 8 entries:  voltage 
            /// 9 entries:  current 
            /// 8 entries:  capacitors 
            /// 
            /// adc vin ( Dynamic Loading Control ): 
            /// 8 entries:  arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4 entries:  cpu ( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required ) 
            /// 
            /// </summary>
            public virtual Communication_1_1 SetPmicFlashValues(IEnumerable<double> pmicFlashValues)
            {
                // "ufix<16,0>" holds whole numbers 0..65535. For example, 1200.0 is stored as
                // 1200. The number of elements comes only from the enumerable, and no count is
                // checked here.
                RequestBuilder.WriteVector(54, 10, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), pmicFlashValues);
                return this;
            }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8 entries:  charger: 1 2 3          
            /// ibat raw: 3 2 1          
            /// ibat adjusted: 3 2 1          
            /// 
            /// current limit: 
            /// 1 entry:  limiter2 
            /// 
            /// adc vin: 
            /// 8 entries:  temperature 
            /// 8 entries:  voltage 
            /// 9 entries:  current 
            /// 8 entries:  capacitors 
            /// 
            /// adc vin ( Dynamic Loading Control ): 
            /// 8 entries:  arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4 entries:  cpu ( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required ) 
            /// 
            /// </summary>
            public virtual Communication_1_1 SetPmicFlashValues(uint vectorID, double pmicFlashValues)
            {
                // The single element uses the same 16-bit whole-number format, and the index comes
                // before the trailing 44.
                RequestBuilder.WriteVectorElement(54, 10, 16, vectorID, 44, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), pmicFlashValues);
                return this;
            }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8 entries:  charger: 1 2 3          
            /// ibat raw: 3 2 1          
            /// ibat adjusted: 3 2 1          
            /// 
            /// current limit: 
            /// 1 entry:  limiter2 
            /// 
            /// adc vin: 
            /// 8 entries:  temperature 
            /// 8 entries:  voltage 
            /// 9 entries:  current 
            /// 8 entries:  capacitors 
            /// 
            /// adc vin ( Dynamic Loading Control ): 
            /// 8 entries:  arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4 entries:  cpu ( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required ) 
            /// 
            /// </summary>
            public virtual Communication_1_1 SetRawPmicFlashValues(IEnumerable<uint> pmicFlashValues)
            {
                // With zero fraction bits, raw and scaled values are equal, so this differs from
                // SetPmicFlashValues only in taking uint.
                RequestBuilder.WriteRawVector(54, 10, 16, FapiParameterType.ClientInput, pmicFlashValues);
                return this;
            }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8 entries:  charger: 1 2 3          
            /// ibat raw: 3 2 1          
            /// ibat adjusted: 3 2 1          
            /// 
            /// current limit: 
            /// 1 entry:  limiter2 
            /// 
            /// adc vin: 
            /// 8 entries:  temperature 
            /// 8 entries:  voltage 
            /// 9 entries:  current 
            /// 8 entries:  capacitors 
            /// 
            /// adc vin ( Dynamic Loading Control ): 
            /// 8 entries:  arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4 entries:  cpu ( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required ) 
            /// 
            /// </summary>
            public virtual Communication_1_1 SetRawPmicFlashValues(uint vectorID, uint pmicFlashValues)
            {
                // Raw single element of number 10. The value is unchecked against 65535.
                RequestBuilder.WriteRawVectorElement(54, 10, 16, vectorID, 44, FapiParameterType.ClientInput, pmicFlashValues);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public virtual Communication_1_1 GetPwmHiPrioThreshold()
            {
                // Number 3, 7 bits, as in 1.0.
                RequestBuilder.ReadScalar(54, 3, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public virtual Communication_1_1 SetPwmHiPrioThreshold(double pwmHiPrioThreshold)
            {
                // The 0..127 range is unchanged in 1.1.
                RequestBuilder.WriteScalar(54, 3, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmHiPrioThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public virtual Communication_1_1 SetRawPwmHiPrioThreshold(uint pwmHiPrioThreshold)
            {
                RequestBuilder.WriteRawScalar(54, 3, 7, FapiParameterType.ClientInput, pwmHiPrioThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public virtual Communication_1_1 GetPwmHysteresisThreshold()
            {
                RequestBuilder.ReadScalar(54, 4, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public virtual Communication_1_1 SetPwmHysteresisThreshold(double pwmHysteresisThreshold)
            {
                // Hysteresis threshold, number 4, whole numbers 0..127.
                RequestBuilder.WriteScalar(54, 4, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmHysteresisThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public virtual Communication_1_1 SetRawPwmHysteresisThreshold(uint pwmHysteresisThreshold)
            {
                RequestBuilder.WriteRawScalar(54, 4, 7, FapiParameterType.ClientInput, pwmHysteresisThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public virtual Communication_1_1 GetPwmLowPrioThreshold()
            {
                RequestBuilder.ReadScalar(54, 5, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public virtual Communication_1_1 SetPwmLowPrioThreshold(double pwmLowPrioThreshold)
            {
                // Number 5 is written on its own; no check against number 3.
                RequestBuilder.WriteScalar(54, 5, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmLowPrioThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public virtual Communication_1_1 SetRawPwmLowPrioThreshold(uint pwmLowPrioThreshold)
            {
                RequestBuilder.WriteRawScalar(54, 5, 7, FapiParameterType.ClientInput, pwmLowPrioThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public virtual Communication_1_1 GetPwmRfOffThreshold()
            {
                RequestBuilder.ReadScalar(54, 7, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public virtual Communication_1_1 SetPwmRfOffThreshold(double pwmRfOffThreshold)
            {
                // Number 7 uses ufix<7,0>, 0..127.
                RequestBuilder.WriteScalar(54, 7, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmRfOffThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public virtual Communication_1_1 SetRawPwmRfOffThreshold(uint pwmRfOffThreshold)
            {
                RequestBuilder.WriteRawScalar(54, 7, 7, FapiParameterType.ClientInput, pwmRfOffThreshold);
                return this;
            }

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public virtual Communication_1_1 GetPwmShutoffThreshold()
            {
                RequestBuilder.ReadScalar(54, 8, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public virtual Communication_1_1 SetPwmShutoffThreshold(double pwmShutoffThreshold)
            {
                // Number 8 uses ufix<7,0>. For example, 95.0 is stored as 95.
                RequestBuilder.WriteScalar(54, 8, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmShutoffThreshold);
                return this;
            }

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public virtual Communication_1_1 SetRawPwmShutoffThreshold(uint pwmShutoffThreshold)
            {
                RequestBuilder.WriteRawScalar(54, 8, 7, FapiParameterType.ClientInput, pwmShutoffThreshold);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_1 GetPwmStateOfChargeTable()
            {
                // Width and trailing number are both 7 for parameter 9, in 1.1 as in 1.0.
                RequestBuilder.ReadVector(54, 9, 7, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_1 GetPwmStateOfChargeTable(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(54, 9, 7, vectorID, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_1 SetPwmStateOfChargeTable(IEnumerable<double> pwmStateOfChargeTable)
            {
                // Each table element is a 7-bit whole number, and the length is set by the
                // enumerable.
                RequestBuilder.WriteVector(54, 9, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_1 SetPwmStateOfChargeTable(uint vectorID, double pwmStateOfChargeTable)
            {
                RequestBuilder.WriteVectorElement(54, 9, 7, vectorID, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_1 SetRawPwmStateOfChargeTable(IEnumerable<uint> pwmStateOfChargeTable)
            {
                // Raw table elements equal the stored integers, because the format has no fraction
                // bits.
                RequestBuilder.WriteRawVector(54, 9, 7, FapiParameterType.ClientInput, pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_1 SetRawPwmStateOfChargeTable(uint vectorID, uint pwmStateOfChargeTable)
            {
                RequestBuilder.WriteRawVectorElement(54, 9, 7, vectorID, 7, FapiParameterType.ClientInput, pwmStateOfChargeTable);
                return this;
            }
#endregion
#region Command Names, Types and IDs (as methods)

            /// <summary>
            /// Execute PMIC flash cycle with BSOH ADC capacitor channel readback
            /// </summary>
            public virtual Communication_1_1 SendPmicFlashStartCommand()
            {
                // Command 0 of service 54 is sent with a new, empty FapiCommandParameters, so the
                // flash start takes no arguments. Command numbers are tagged apart from parameter
                // numbers, which is why 0 can also be BsohCapacityReference.
                RequestBuilder.SendCommand(54, 0, new FapiCommandParameters());
                return this;
            }
#endregion
        }
#endregion
#region Implementation of SettingViewer_1_0 and SettingViewer_1_1

        /// <summary>
        /// Version 1.0 of the viewer for the setting data of the PwmTrimming FAPI service.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// The callback comes first in this constructor's parameter list but is passed second
            /// to the base, so keep that order when adding parameters. Every accessor below reads
            /// from the same fapiRequest.
            /// </summary>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Each format here must match the one the 1.0 builder uses for the same number, or
                // a value written at one scale is read at another. The numbers follow 0, 2, 1, 6,
                // 3, 4, 5, 7, 8, 9 in this list, so copy the number, not the position.
                BsohCapacityReference = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 0, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                BsohChargeThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                BsohValidCycleDeltaThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                // Vector accessor for number 6 with ufix<13,10>. Unlike the builder reads, it is
                // given no element count.
                BsohVoltageProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<13,10>")));
                PwmHiPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 3, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmHysteresisThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 4, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmLowPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmRfOffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmShutoffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 8, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // The state of charge table is a vector accessor whose elements are 7-bit whole
                // numbers 0..127.
                PwmStateOfChargeTable = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
            }

#region Parameter Names, Types and IDs (as properties)

            /// <summary>
            /// BSOH reference values
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohCapacityReference { get; }

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohChargeThreshold { get; }

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohValidCycleDeltaThresh { get; }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageProfile { get; }

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmHiPrioThreshold { get; }

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmHysteresisThreshold { get; }

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmLowPrioThreshold { get; }

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmRfOffThreshold { get; }

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmShutoffThreshold { get; }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor PwmStateOfChargeTable { get; }

#endregion

        }

        /// <summary>
        /// Version 1.1 of the viewer for the setting data of the PwmTrimming FAPI service.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "1.1", IsReleased = false)]
        [System.ObsoleteAttribute("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_1_1 : FapiSettingViewer
        {
            /// <summary>
            /// The callback comes first here and is passed second to the base, as in the 1.0
            /// viewer. The 1.1 viewer adds PmicFlashValues and the flash-start command to the 1.0
            /// set.
            /// </summary>
            public SettingViewer_1_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                BsohCapacityReference = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 0, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                BsohChargeThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                BsohValidCycleDeltaThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                BsohVoltageProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<13,10>")));
                // Number 10 is read with ufix<16,0>, the same format the 1.1 builder writes, so
                // raw values 0..65535 map one to one.
                PmicFlashValues = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));
                PwmHiPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 3, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmHysteresisThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 4, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmLowPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmRfOffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmShutoffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 8, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmStateOfChargeTable = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // The flash-start accessor reuses number 0, which BsohCapacityReference also uses.
                // Only FapiParameterType.Command, as opposed to ClientInput, keeps the two apart,
                // so this type tag must stay Command. Unlike every other accessor here it gets no
                // NumberParameter format, because the command carries no value.
                PmicFlashStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 0, FapiParameterType.Command)));
            }

#region Parameter Names, Types and IDs (as properties)

            /// <summary>
            /// BSOH reference values
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohCapacityReference { get; }

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohChargeThreshold { get; }

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohValidCycleDeltaThresh { get; }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage ( PMIC_U3 ):  4 entries. 
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageProfile { get; }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8 entries:  charger: 1 2 3          
            /// ibat raw: 3 2 1          
            /// ibat adjusted: 3 2 1          
            /// 
            /// current limit: 
            /// 1 entry:  limiter2 
            /// 
            /// adc vin: 
            /// 8 entries:  temperature 
            /// 8 entries:  voltage 
            /// 9 entries:  current 
            /// 8 entries:  capacitors 
            /// 
            /// adc vin ( Dynamic Loading Control ): 
            /// 8 entries:  arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4 entries:  cpu ( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required ) 
            /// 
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor PmicFlashValues { get; }

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmHiPrioThreshold { get; }

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmHysteresisThreshold { get; }

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmLowPrioThreshold { get; }

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmRfOffThreshold { get; }

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmShutoffThreshold { get; }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor PwmStateOfChargeTable { get; }

#endregion
#region Command Names, Types and IDs (as properties)

            /// <summary>
            /// Execute PMIC flash cycle with BSOH ADC capacitor channel readback
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicFlashStart { get; }

#endregion

        }
#endregion
#region Definitions: Parameters_1_2

        /// <summary>
        /// Version 1.2 of the parameters of the PwmTrimming FAPI service.
        /// </summary>
        public static class Parameters_1_2
        {
            /// <summary>
            /// BSOH reference values
            /// </summary>
            public static readonly FapiParameter BsohCapacityReference = new FapiParameter(new NumericFapiParameterID(54, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohCapacityReference"));

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public static readonly FapiParameter BsohChargeThreshold = new FapiParameter(new NumericFapiParameterID(54, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohChargeThreshold"));

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public static readonly FapiParameter BsohValidCycleDeltaThresh = new FapiParameter(new NumericFapiParameterID(54, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohValidCycleDeltaThresh"));

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (PMIC_U3): 4 entries. 
            /// </summary>
            public static readonly FapiParameter BsohVoltageProfile = new FapiParameter(new NumericFapiParameterID(54, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "BsohVoltageProfile"));

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8? entries: (0MRG1-1V15) charger: 1 2 3 (0MRG1-1V15) ibat raw: 3 2 1 (0MRG1-1V15) ibat adjusted: 3 2 1 (0MRG1-1V15) 
            /// 
            /// current limit: 
            /// 1 entry: (0MRG1-1V16) limiter2 
            /// 
            /// adc vin: 
            /// 8 entries: (0MRG1-1V17) temperature (0MRG1-1V17) voltage 
            /// 9 entries: (0MRG1-1V17) current 
            /// 8 entries: (0MRG1-1V17) capacitors 
            /// 
            /// adc vin( Dynamic Loading Control): 
            /// 7? entries: (0MRG1-1V18) arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4? entries: (0MRG1-1V18) cpu( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required) 
            /// </summary>
            public static readonly FapiParameter PmicFlashValues = new FapiParameter(new NumericFapiParameterID(54, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PmicFlashValues"));

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public static readonly FapiParameter PwmHiPrioThreshold = new FapiParameter(new NumericFapiParameterID(54, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHiPrioThreshold"));

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public static readonly FapiParameter PwmHysteresisThreshold = new FapiParameter(new NumericFapiParameterID(54, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmHysteresisThreshold"));

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public static readonly FapiParameter PwmLowPrioThreshold = new FapiParameter(new NumericFapiParameterID(54, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLowPrioThreshold"));

            /// <summary>
            /// Low State of Charge Mode Trigger Threshold
            /// </summary>
            public static readonly FapiParameter PwmLsmThresh = new FapiParameter(new NumericFapiParameterID(54, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmLsmThresh"));

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public static readonly FapiParameter PwmRfOffThreshold = new FapiParameter(new NumericFapiParameterID(54, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmRfOffThreshold"));

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public static readonly FapiParameter PwmShutoffThreshold = new FapiParameter(new NumericFapiParameterID(54, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmShutoffThreshold"));

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public static readonly FapiParameter PwmStateOfChargeTable = new FapiParameter(new NumericFapiParameterID(54, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("PwmTrimming", "PwmStateOfChargeTable"));
        }

#endregion
#region Definitions: Commands_1_2

        /// <summary>
        /// Version 1.2 of the commands of the PwmTrimming FAPI service.
        /// </summary>
        public static class Commands_1_2
        {
            /// <summary>
            /// Execute PMIC flash cycle with BSOH ADC capacitor channel readback
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicFlashStartCommand()
            {
                // This matches the 1.1 command exactly: the same command number 0, the same
                // service 54 and no arguments. Each call returns a fresh Tuple, so callers never
                // share the parameters object.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(54, 0), new FapiCommandParameters()
        );
            }
        }
#endregion
#region Implementation of Communication_1_2

        /// <summary>
        /// Version 1.2 of the communication methods of the PwmTrimming FAPI service.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "1.2", IsReleased = false)]
        public class Communication_1_2 : FapiCommunication
        {
            /// <summary>
            /// The 1.2 builder is marked IsReleased = false. Compared with 1.1 it adds only
            /// PwmLsmThresh (number 11, 3 bits), and all other numbers, widths and formats are
            /// identical, so 1.1 callers can switch without rescaling values.
            /// </summary>
            public Communication_1_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }

#region Parameter Names, Types and IDs (as methods)

            /// <summary>
            /// BSOH reference values
            /// </summary>
            public virtual Communication_1_2 GetBsohCapacityReference()
            {
                // The 1.2 read of number 0 keeps the 1.0 width of 7.
                RequestBuilder.ReadScalar(54, 0, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// BSOH reference values
            /// </summary>
            public virtual Communication_1_2 SetBsohCapacityReference(double bsohCapacityReference)
            {
                // ufix<7,0>: whole numbers 0..127.
                RequestBuilder.WriteScalar(54, 0, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), bsohCapacityReference);
                return this;
            }

            /// <summary>
            /// BSOH reference values
            /// </summary>
            public virtual Communication_1_2 SetRawBsohCapacityReference(uint bsohCapacityReference)
            {
                RequestBuilder.WriteRawScalar(54, 0, 7, FapiParameterType.ClientInput, bsohCapacityReference);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public virtual Communication_1_2 GetBsohChargeThreshold()
            {
                RequestBuilder.ReadScalar(54, 2, 12, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public virtual Communication_1_2 SetBsohChargeThreshold(double bsohChargeThreshold)
            {
                // Number 2 keeps ufix<12,0>, 0..4095.
                RequestBuilder.WriteScalar(54, 2, 12, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), bsohChargeThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public virtual Communication_1_2 SetRawBsohChargeThreshold(uint bsohChargeThreshold)
            {
                RequestBuilder.WriteRawScalar(54, 2, 12, FapiParameterType.ClientInput, bsohChargeThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public virtual Communication_1_2 GetBsohValidCycleDeltaThresh()
            {
                RequestBuilder.ReadScalar(54, 1, 12, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public virtual Communication_1_2 SetBsohValidCycleDeltaThresh(double bsohValidCycleDeltaThresh)
            {
                // Number 1 is the delta threshold, with the same 12-bit range as number 2.
                RequestBuilder.WriteScalar(54, 1, 12, FapiParameterType.ClientInput, new NumberParameter("ufix<12,0>"), bsohValidCycleDeltaThresh);
                return this;
            }

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public virtual Communication_1_2 SetRawBsohValidCycleDeltaThresh(uint bsohValidCycleDeltaThresh)
            {
                RequestBuilder.WriteRawScalar(54, 1, 12, FapiParameterType.ClientInput, bsohValidCycleDeltaThresh);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (PMIC_U3): 4 entries. 
            /// </summary>
            public virtual Communication_1_2 GetBsohVoltageProfile()
            {
                // Width 13 and trailing 11 are unchanged in 1.2.
                RequestBuilder.ReadVector(54, 6, 13, 11, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (PMIC_U3): 4 entries. 
            /// </summary>
            public virtual Communication_1_2 GetBsohVoltageProfile(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(54, 6, 13, vectorID, 11, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (PMIC_U3): 4 entries. 
            /// </summary>
            public virtual Communication_1_2 SetBsohVoltageProfile(IEnumerable<double> bsohVoltageProfile)
            {
                // The 1/1024 step is kept. For example, 4.2 is stored as about 4301, which reads
                // back as about 4.2002.
                RequestBuilder.WriteVector(54, 6, 13, FapiParameterType.ClientInput, new NumberParameter("ufix<13,10>"), bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (PMIC_U3): 4 entries. 
            /// </summary>
            public virtual Communication_1_2 SetBsohVoltageProfile(uint vectorID, double bsohVoltageProfile)
            {
                RequestBuilder.WriteVectorElement(54, 6, 13, vectorID, 11, FapiParameterType.ClientInput, new NumberParameter("ufix<13,10>"), bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (PMIC_U3): 4 entries. 
            /// </summary>
            public virtual Communication_1_2 SetRawBsohVoltageProfile(IEnumerable<uint> bsohVoltageProfile)
            {
                RequestBuilder.WriteRawVector(54, 6, 13, FapiParameterType.ClientInput, bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (PMIC_U3): 4 entries. 
            /// </summary>
            public virtual Communication_1_2 SetRawBsohVoltageProfile(uint vectorID, uint bsohVoltageProfile)
            {
                // Raw element values are the 13-bit stored patterns, not volts.
                RequestBuilder.WriteRawVectorElement(54, 6, 13, vectorID, 11, FapiParameterType.ClientInput, bsohVoltageProfile);
                return this;
            }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8? entries: (0MRG1-1V15) charger: 1 2 3 (0MRG1-1V15) ibat raw: 3 2 1 (0MRG1-1V15) ibat adjusted: 3 2 1 (0MRG1-1V15) 
            /// 
            /// current limit: 
            /// 1 entry: (0MRG1-1V16) limiter2 
            /// 
            /// adc vin: 
            /// 8 entries: (0MRG1-1V17) temperature (0MRG1-1V17) voltage 
            /// 9 entries: (0MRG1-1V17) current 
            /// 8 entries: (0MRG1-1V17) capacitors 
            /// 
            /// adc vin( Dynamic Loading Control): 
            /// 7? entries: (0MRG1-1V18) arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4? entries: (0MRG1-1V18) cpu( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required) 
            /// </summary>
            public virtual Communication_1_2 GetPmicFlashValues()
            {
                // Number 10 keeps width 16 and trailing 44 in 1.2, the same as in 1.1.
                RequestBuilder.ReadVector(54, 10, 16, 44, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8? entries: (0MRG1-1V15) charger: 1 2 3 (0MRG1-1V15) ibat raw: 3 2 1 (0MRG1-1V15) ibat adjusted: 3 2 1 (0MRG1-1V15) 
            /// 
            /// current limit: 
            /// 1 entry: (0MRG1-1V16) limiter2 
            /// 
            /// adc vin: 
            /// 8 entries: (0MRG1-1V17) temperature (0MRG1-1V17) voltage 
            /// 9 entries: (0MRG1-1V17) current 
            /// 8 entries: (0MRG1-1V17) capacitors 
            /// 
            /// adc vin( Dynamic Loading Control): 
            /// 7? entries: (0MRG1-1V18) arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4? entries: (0MRG1-1V18) cpu( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required) 
            /// </summary>
            public virtual Communication_1_2 GetPmicFlashValues(uint vectorID)
            {
                // The element index comes before 44 and is passed unchecked.
                RequestBuilder.ReadVectorElement(54, 10, 16, vectorID, 44, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8? entries: (0MRG1-1V15) charger: 1 2 3 (0MRG1-1V15) ibat raw: 3 2 1 (0MRG1-1V15) ibat adjusted: 3 2 1 (0MRG1-1V15) 
            /// 
            /// current limit: 
            /// 1 entry: (0MRG1-1V16) limiter2 
            /// 
            /// adc vin: 
            /// 8 entries: (0MRG1-1V17) temperature (0MRG1-1V17) voltage 
            /// 9 entries: (0MRG1-1V17) current 
            /// 8 entries: (0MRG1-1V17) capacitors 
            /// 
            /// adc vin( Dynamic Loading Control): 
            /// 7? entries: (0MRG1-1V18) arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4? entries: (0MRG1-1V18) cpu( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required) 
            /// </summary>
            public virtual Communication_1_2 SetPmicFlashValues(IEnumerable<double> pmicFlashValues)
            {
                // ufix<16,0> whole numbers 0..65535. The sequence is not counted or bounded here.
                RequestBuilder.WriteVector(54, 10, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), pmicFlashValues);
                return this;
            }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8? entries: (0MRG1-1V15) charger: 1 2 3 (0MRG1-1V15) ibat raw: 3 2 1 (0MRG1-1V15) ibat adjusted: 3 2 1 (0MRG1-1V15) 
            /// 
            /// current limit: 
            /// 1 entry: (0MRG1-1V16) limiter2 
            /// 
            /// adc vin: 
            /// 8 entries: (0MRG1-1V17) temperature (0MRG1-1V17) voltage 
            /// 9 entries: (0MRG1-1V17) current 
            /// 8 entries: (0MRG1-1V17) capacitors 
            /// 
            /// adc vin( Dynamic Loading Control): 
            /// 7? entries: (0MRG1-1V18) arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4? entries: (0MRG1-1V18) cpu( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required) 
            /// </summary>
            public virtual Communication_1_2 SetPmicFlashValues(uint vectorID, double pmicFlashValues)
            {
                // The single-element write uses the same 16-bit format with the index before 44.
                RequestBuilder.WriteVectorElement(54, 10, 16, vectorID, 44, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), pmicFlashValues);
                return this;
            }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8? entries: (0MRG1-1V15) charger: 1 2 3 (0MRG1-1V15) ibat raw: 3 2 1 (0MRG1-1V15) ibat adjusted: 3 2 1 (0MRG1-1V15) 
            /// 
            /// current limit: 
            /// 1 entry: (0MRG1-1V16) limiter2 
            /// 
            /// adc vin: 
            /// 8 entries: (0MRG1-1V17) temperature (0MRG1-1V17) voltage 
            /// 9 entries: (0MRG1-1V17) current 
            /// 8 entries: (0MRG1-1V17) capacitors 
            /// 
            /// adc vin( Dynamic Loading Control): 
            /// 7? entries: (0MRG1-1V18) arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4? entries: (0MRG1-1V18) cpu( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required) 
            /// </summary>
            public virtual Communication_1_2 SetRawPmicFlashValues(IEnumerable<uint> pmicFlashValues)
            {
                // Raw and scaled flash values store the same bits, because there are no fraction
                // bits.
                RequestBuilder.WriteRawVector(54, 10, 16, FapiParameterType.ClientInput, pmicFlashValues);
                return this;
            }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8? entries: (0MRG1-1V15) charger: 1 2 3 (0MRG1-1V15) ibat raw: 3 2 1 (0MRG1-1V15) ibat adjusted: 3 2 1 (0MRG1-1V15) 
            /// 
            /// current limit: 
            /// 1 entry: (0MRG1-1V16) limiter2 
            /// 
            /// adc vin: 
            /// 8 entries: (0MRG1-1V17) temperature (0MRG1-1V17) voltage 
            /// 9 entries: (0MRG1-1V17) current 
            /// 8 entries: (0MRG1-1V17) capacitors 
            /// 
            /// adc vin( Dynamic Loading Control): 
            /// 7? entries: (0MRG1-1V18) arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4? entries: (0MRG1-1V18) cpu( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required) 
            /// </summary>
            public virtual Communication_1_2 SetRawPmicFlashValues(uint vectorID, uint pmicFlashValues)
            {
                // Raw single element of number 10, unchecked.
                RequestBuilder.WriteRawVectorElement(54, 10, 16, vectorID, 44, FapiParameterType.ClientInput, pmicFlashValues);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public virtual Communication_1_2 GetPwmHiPrioThreshold()
            {
                RequestBuilder.ReadScalar(54, 3, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public virtual Communication_1_2 SetPwmHiPrioThreshold(double pwmHiPrioThreshold)
            {
                RequestBuilder.WriteScalar(54, 3, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmHiPrioThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public virtual Communication_1_2 SetRawPwmHiPrioThreshold(uint pwmHiPrioThreshold)
            {
                RequestBuilder.WriteRawScalar(54, 3, 7, FapiParameterType.ClientInput, pwmHiPrioThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public virtual Communication_1_2 GetPwmHysteresisThreshold()
            {
                RequestBuilder.ReadScalar(54, 4, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public virtual Communication_1_2 SetPwmHysteresisThreshold(double pwmHysteresisThreshold)
            {
                RequestBuilder.WriteScalar(54, 4, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmHysteresisThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public virtual Communication_1_2 SetRawPwmHysteresisThreshold(uint pwmHysteresisThreshold)
            {
                RequestBuilder.WriteRawScalar(54, 4, 7, FapiParameterType.ClientInput, pwmHysteresisThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public virtual Communication_1_2 GetPwmLowPrioThreshold()
            {
                RequestBuilder.ReadScalar(54, 5, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public virtual Communication_1_2 SetPwmLowPrioThreshold(double pwmLowPrioThreshold)
            {
                RequestBuilder.WriteScalar(54, 5, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmLowPrioThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public virtual Communication_1_2 SetRawPwmLowPrioThreshold(uint pwmLowPrioThreshold)
            {
                RequestBuilder.WriteRawScalar(54, 5, 7, FapiParameterType.ClientInput, pwmLowPrioThreshold);
                return this;
            }

            /// <summary>
            /// Low State of Charge Mode Trigger Threshold
            /// </summary>
            public virtual Communication_1_2 GetPwmLsmThresh()
            {
                // PwmLsmThresh is number 11 and exists only from 1.2 on. Its width is 3, so it has
                // the smallest range in the service.
                RequestBuilder.ReadScalar(54, 11, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Low State of Charge Mode Trigger Threshold
            /// </summary>
            public virtual Communication_1_2 SetPwmLsmThresh(double pwmLsmThresh)
            {
                // "ufix<3,0>" holds whole numbers 0..7 only. For example, 5.0 is stored as 5, and
                // 8 does not fit in 3 bits.
                RequestBuilder.WriteScalar(54, 11, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), pwmLsmThresh);
                return this;
            }

            /// <summary>
            /// Low State of Charge Mode Trigger Threshold
            /// </summary>
            public virtual Communication_1_2 SetRawPwmLsmThresh(uint pwmLsmThresh)
            {
                // The raw value is the 3-bit pattern. Anything above 7 is not rejected here.
                RequestBuilder.WriteRawScalar(54, 11, 3, FapiParameterType.ClientInput, pwmLsmThresh);
                return this;
            }

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public virtual Communication_1_2 GetPwmRfOffThreshold()
            {
                RequestBuilder.ReadScalar(54, 7, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public virtual Communication_1_2 SetPwmRfOffThreshold(double pwmRfOffThreshold)
            {
                RequestBuilder.WriteScalar(54, 7, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmRfOffThreshold);
                return this;
            }

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public virtual Communication_1_2 SetRawPwmRfOffThreshold(uint pwmRfOffThreshold)
            {
                RequestBuilder.WriteRawScalar(54, 7, 7, FapiParameterType.ClientInput, pwmRfOffThreshold);
                return this;
            }

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public virtual Communication_1_2 GetPwmShutoffThreshold()
            {
                RequestBuilder.ReadScalar(54, 8, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public virtual Communication_1_2 SetPwmShutoffThreshold(double pwmShutoffThreshold)
            {
                RequestBuilder.WriteScalar(54, 8, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmShutoffThreshold);
                return this;
            }

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public virtual Communication_1_2 SetRawPwmShutoffThreshold(uint pwmShutoffThreshold)
            {
                RequestBuilder.WriteRawScalar(54, 8, 7, FapiParameterType.ClientInput, pwmShutoffThreshold);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_2 GetPwmStateOfChargeTable()
            {
                // Width 7 and trailing 7 for parameter 9, unchanged across all three versions.
                RequestBuilder.ReadVector(54, 9, 7, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_2 GetPwmStateOfChargeTable(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(54, 9, 7, vectorID, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_2 SetPwmStateOfChargeTable(IEnumerable<double> pwmStateOfChargeTable)
            {
                // Each table element is ufix<7,0>, 0..127, and the length is taken from the
                // enumerable.
                RequestBuilder.WriteVector(54, 9, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_2 SetPwmStateOfChargeTable(uint vectorID, double pwmStateOfChargeTable)
            {
                RequestBuilder.WriteVectorElement(54, 9, 7, vectorID, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_2 SetRawPwmStateOfChargeTable(IEnumerable<uint> pwmStateOfChargeTable)
            {
                RequestBuilder.WriteRawVector(54, 9, 7, FapiParameterType.ClientInput, pwmStateOfChargeTable);
                return this;
            }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual Communication_1_2 SetRawPwmStateOfChargeTable(uint vectorID, uint pwmStateOfChargeTable)
            {
                RequestBuilder.WriteRawVectorElement(54, 9, 7, vectorID, 7, FapiParameterType.ClientInput, pwmStateOfChargeTable);
                return this;
            }
#endregion
#region Command Names, Types and IDs (as methods)

            /// <summary>
            /// Execute PMIC flash cycle with BSOH ADC capacitor channel readback
            /// </summary>
            public virtual Communication_1_2 SendPmicFlashStartCommand()
            {
                // Command 0 and its empty argument set are the same here as in the 1.1 builder, so
                // a flash start built from either version targets the same command.
                RequestBuilder.SendCommand(54, 0, new FapiCommandParameters());
                return this;
            }
#endregion
        }
#endregion
#region Implementation of SettingViewer_1_2

        /// <summary>
        /// Version 1.2 of the viewer for the setting data of the PwmTrimming FAPI service.
        /// </summary>
        [ImplementsService(Name = "PwmTrimming", ID = 54, Version = "1.2", IsReleased = false)]
        public class SettingViewer_1_2 : FapiSettingViewer
        {
            /// <summary>
            /// The callback comes first here and is passed second to the base. The 1.2 viewer is
            /// the 1.1 set plus PwmLsmThresh.
            /// </summary>
            public SettingViewer_1_2(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                BsohCapacityReference = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 0, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                BsohChargeThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                BsohValidCycleDeltaThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<12,0>")));
                BsohVoltageProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<13,10>")));
                // Flash values keep ufix<16,0>, matching the 1.2 writes.
                PmicFlashValues = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));
                PwmHiPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 3, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmHysteresisThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 4, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmLowPrioThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // PwmLsmThresh is number 11, read as a 3-bit whole number 0..7, the same format
                // the 1.2 setter uses.
                PwmLsmThresh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 11, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                PwmRfOffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                PwmShutoffThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 8, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // Parameter 9 stays a vector of 7-bit elements, as in the builder.
                PwmStateOfChargeTable = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // Number 0 is shared with BsohCapacityReference. FapiParameterType.Command is the
                // only thing separating this command accessor from that parameter, so the type
                // must not change. No format is given because the flash start carries no value to
                // scale.
                PmicFlashStart = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(54, 0, FapiParameterType.Command)));
            }

#region Parameter Names, Types and IDs (as properties)

            /// <summary>
            /// BSOH reference values
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohCapacityReference { get; }

            /// <summary>
            /// Threshold for the state of charge for BSOH being computed.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohChargeThreshold { get; }

            /// <summary>
            /// Threshold for the state of charge delta between two consecutive cycles. A charging cycle is only considered valid if its state of charge delta is above BsohValidCycleDeltaThresh.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor BsohValidCycleDeltaThresh { get; }

            /// <summary>
            /// The maxiumum charging voltage while the state of charge is greater or equal the profiles state of charge threshold. 
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (PMIC_U3): 4 entries. 
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BsohVoltageProfile { get; }

            /// <summary>
            /// PMIC flash data: 
            /// voltages: 
            /// 8? entries: (0MRG1-1V15) charger: 1 2 3 (0MRG1-1V15) ibat raw: 3 2 1 (0MRG1-1V15) ibat adjusted: 3 2 1 (0MRG1-1V15) 
            /// 
            /// current limit: 
            /// 1 entry: (0MRG1-1V16) limiter2 
            /// 
            /// adc vin: 
            /// 8 entries: (0MRG1-1V17) temperature (0MRG1-1V17) voltage 
            /// 9 entries: (0MRG1-1V17) current 
            /// 8 entries: (0MRG1-1V17) capacitors 
            /// 
            /// adc vin( Dynamic Loading Control): 
            /// 7? entries: (0MRG1-1V18) arffe0tx3 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 0.0v 
            /// 4? entries: (0MRG1-1V18) cpu( TBC offset, measured at CLK1P5 & clk_cpu_c_fixed_div2_core_div2 as required) 
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor PmicFlashValues { get; }

            /// <summary>
            /// Threshold for considering PWM as a high priority mode.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmHiPrioThreshold { get; }

            /// <summary>
            /// Threshold for considering a State of Charge as stable enough to return corresponding voltage.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmHysteresisThreshold { get; }

            /// <summary>
            /// Threshold for considering PWM as a low priority mode.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmLowPrioThreshold { get; }

            /// <summary>
            /// Low State of Charge Mode Trigger Threshold
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmLsmThresh { get; }

            /// <summary>
            /// Threshold for switching RF off during charging.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmRfOffThreshold { get; }

            /// <summary>
            /// Threshold on which state of charge charging shall stop.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PwmShutoffThreshold { get; }

            /// <summary>
            /// Threshold on SOC on which state different voltage levels are selected.
            /// linear interpolation between thresholds, adjusted offset for App supply voltage (TBC, see explian note): Up to 14 entries, first three used for fw for rapid charge mode. 
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor PwmStateOfChargeTable { get; }

#endregion
#region Command Names, Types and IDs (as properties)

            /// <summary>
            /// Execute PMIC flash cycle with BSOH ADC capacitor channel readback
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicFlashStart { get; }

#endregion

        }
#endregion

    }


}
