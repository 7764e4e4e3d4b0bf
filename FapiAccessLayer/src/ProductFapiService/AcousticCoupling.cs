/*
 * Describes device service 42, AcousticCoupling, in four interface versions, each as a trio of
 * nested classes: a static table of parameter IDs, a class that builds requests, and a read-only
 * viewer. Callers queue reads and writes through a Communication class. Each of its methods hands
 * the builder from its constructor the service number, index, bit width and parameter type, plus
 * an element count for vectors, and returns the same instance so calls can chain. Values are read
 * back by building the SettingViewer of the same version over a FapiRequest, which binds each
 * parameter either to a step table plus the unknown-step callback or to a ufix number format.
 * Between versions only the step types change, except that 6.0 grows the earhook mapping vector
 * from 11 to 12 elements and 6.1 adds AcpVentCategory.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using System.Collections.Generic;
    using FapiAccessLayer.ProductFapiConfiguration;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    /// <summary>
    /// The nested classes come in one set per interface version: Parameters_x_y, Communication_x_y
    /// and SettingViewer_x_y, for 3.0, 3.4, 6.0 and 6.1. The base type has the same simple name,
    /// AcousticCoupling, in the ProductFapiConfiguration namespace. It is spelled with global::
    /// because the unqualified name would resolve to this class itself and make the base circular.
    /// </summary>
    public class AcousticCoupling : global::FapiAccessLayer.ProductFapiConfiguration.AcousticCoupling
    {
        /// <summary>
        /// Declares no state. Every member of this outer class is static, and C# nested types need
        /// no outer instance, so none of the ID tables, Communication classes or viewers depends on
        /// an object built by this constructor.
        /// </summary>
        public AcousticCoupling()
        {
        }

        /// <summary>
        /// The declared service version is 6.1, matching the newest set of classes below. That set
        /// carries IsReleased = false, while 3.0, 3.4 and 6.0 are released. The 42 here is the same
        /// service number that every Communication and SettingViewer call repeats as a literal, so
        /// the two must change together.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion(
            "AcousticCoupling",
            42,
            new Version("6.1"));

        /// <summary>
        /// Each entry pairs a numeric ID (service 42, index, parameter type) with a named ID
        /// (service name, parameter name). ClientInput uses every index from 0 to 12. ClientOutput
        /// reuses 0 to 3. ProductInput uses 13 to 17. An index alone therefore never identifies a
        /// parameter; only index plus type does. The Communication methods pass their own literals
        /// rather than these fields. A change made here does not reach the requests, so index and
        /// type must be edited in the Parameters, Communication and SettingViewer classes of the
        /// same version together.
        /// </summary>
        public static class Parameters_3_0
        {
            /// <summary>
            /// Index 0 under ClientInput. EceFmin also has index 0, but as ClientOutput.
            /// </summary>
            public static readonly FapiParameter AcpEarhook = new FapiParameter(
                    new NumericFapiParameterID(42, 0, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpEarhook"));
            /// <summary>
            /// ProductInput indices start at 13, above the highest ClientInput index, which is 12.
            /// This is the only Acp entry of that type.
            /// </summary>
            public static readonly FapiParameter AcpEarhookToTableMapping = new FapiParameter(
                    new NumericFapiParameterID(42, 13, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpEarhookToTableMapping"));
            /// <summary>
            /// Index 1 under ClientInput. EceFmax shares index 1 as ClientOutput.
            /// </summary>
            public static readonly FapiParameter AcpEarMold = new FapiParameter(
                    new NumericFapiParameterID(42, 1, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpEarMold"));
            /// <summary>
            /// Index 4 under ClientInput. No ClientOutput parameter uses 4 in this version. In 6.1,
            /// AcpVentCategory takes index 4 under ClientOutput.
            /// </summary>
            public static readonly FapiParameter AcpHorn = new FapiParameter(
                    new NumericFapiParameterID(42, 4, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpHorn"));
            /// <summary>
            /// Index 3 under ClientInput. EceThrClosed shares index 3 as ClientOutput.
            /// </summary>
            public static readonly FapiParameter AcpLifeTubeLength = new FapiParameter(
                    new NumericFapiParameterID(42, 3, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpLifeTubeLength"));
            /// <summary>
            /// Index 2 under ClientInput. EceThrOpen shares index 2 as ClientOutput.
            /// </summary>
            public static readonly FapiParameter AcpVent = new FapiParameter(
                    new NumericFapiParameterID(42, 2, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpVent"));
            /// <summary>
            /// Indices 5 to 9 go to the five Aov entries: CornerFrequency 5, VentAcousticMass 6,
            /// VentEquivalentDiameter 7, VentType 8 and VentTypeChar 9. No ClientOutput or
            /// ProductInput entry in any version uses one of these numbers, so unlike the Acp and
            /// Ece entries, the Aov fields have no twin at the same index.
            /// </summary>
            public static readonly FapiParameter AovCornerFrequency = new FapiParameter(
                    new NumericFapiParameterID(42, 5, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovCornerFrequency"));
            /// <summary>
            /// The entry carries no width. The 17 bits that make this the widest field appear only
            /// as literals in the Communication calls, so a width cannot be checked against this
            /// table, only against the other calls for index 6.
            /// </summary>
            public static readonly FapiParameter AovVentAcousticMass = new FapiParameter(
                    new NumericFapiParameterID(42, 6, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentAcousticMass"));
            /// <summary>
            /// Index 7. Its 6-bit width and its ufix&lt;6,0&gt; format live only in the
            /// Communication and SettingViewer classes. Nothing in this entry says that the
            /// parameter is a number rather than a step.
            /// </summary>
            public static readonly FapiParameter AovVentEquivalentDiameter = new FapiParameter(
                    new NumericFapiParameterID(42, 7, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentEquivalentDiameter"));
            /// <summary>
            /// Index 8 is built exactly like a number entry. That AovVentType is a step parameter,
            /// sent as an AovVentTypeStep value in 2 bits, shows only in the Communication and
            /// viewer classes.
            /// </summary>
            public static readonly FapiParameter AovVentType = new FapiParameter(
                    new NumericFapiParameterID(42, 8, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentType"));
            /// <summary>
            /// Index 9 is a 2-element vector, yet the entry is built like the scalar entries around
            /// it. Whether a parameter is a vector, and how many elements it has, must be looked up
            /// in the Communication calls.
            /// </summary>
            public static readonly FapiParameter AovVentTypeChar = new FapiParameter(
                    new NumericFapiParameterID(42, 9, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentTypeChar"));
            /// <summary>
            /// The ClientOutput entries reuse indices 0 to 3. EceFmin is 0, EceFmax 1, EceThrOpen 2
            /// and EceThrClosed 3. The type alone separates them from AcpEarhook, AcpEarMold,
            /// AcpVent and AcpLifeTubeLength.
            /// </summary>
            public static readonly FapiParameter EceFmax = new FapiParameter(
                    new NumericFapiParameterID(42, 1, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceFmax"));
            /// <summary>
            /// ClientOutput index 0. Adding 14 gives ProductInput 14,
            /// EffectiveCouplingEstimationFmin, which the calls read with the same 3-bit, 2-element
            /// shape. The same offset links EceFmax at 1 to Fmax at 15.
            /// </summary>
            public static readonly FapiParameter EceFmin = new FapiParameter(
                    new NumericFapiParameterID(42, 0, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceFmin"));
            /// <summary>
            /// ClientOutput index 3. 3 + 14 = 17, the ProductInput index of
            /// EffectiveCouplingEstimationThresholdClosed, which the calls read with the same 6
            /// bits and 2 elements and the viewers read with the same ufix&lt;6,0&gt;.
            /// </summary>
            public static readonly FapiParameter EceThrClosed = new FapiParameter(
                    new NumericFapiParameterID(42, 3, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceThrClosed"));
            /// <summary>
            /// ClientOutput index 2 pairs with ProductInput 16, ThresholdOpen, by the same offset
            /// of 14. Unlike its ProductInput partner it is only ever read. No Communication class
            /// in any version writes it.
            /// </summary>
            public static readonly FapiParameter EceThrOpen = new FapiParameter(
                    new NumericFapiParameterID(42, 2, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceThrOpen"));
            /// <summary>
            /// Fields are listed by name, not by index. EffectiveCouplingEstimationFmin has the
            /// lower index (14) and Fmax the higher (15), the same order as EceFmin (0) and EceFmax
            /// (1).
            /// </summary>
            public static readonly FapiParameter EffectiveCouplingEstimationFmax = new FapiParameter(
                    new NumericFapiParameterID(42, 15, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationFmax"));
            /// <summary>
            /// ProductInput 14. It mirrors EceFmin in width (3) and count (2), but unlike EceFmin
            /// it has a whole-vector setter and an element setter in every Communication class.
            /// Both take step values, not numbers.
            /// </summary>
            public static readonly FapiParameter EffectiveCouplingEstimationFmin = new FapiParameter(
                    new NumericFapiParameterID(42, 14, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationFmin"));
            /// <summary>
            /// ThresholdOpen is 16 and ThresholdClosed is 17, the same open-before-closed order as
            /// EceThrOpen (2) and EceThrClosed (3).
            /// </summary>
            public static readonly FapiParameter EffectiveCouplingEstimationThresholdClosed = new FapiParameter(
                    new NumericFapiParameterID(42, 17, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationThresholdClosed"));
            /// <summary>
            /// ProductInput 16 holds 2 elements of 6 bits, 12 bits in all. Its setters take doubles
            /// through ufix&lt;6,0&gt; or raw uints up to 63, not step values, and the viewers read
            /// it as a number vector.
            /// </summary>
            public static readonly FapiParameter EffectiveCouplingEstimationThresholdOpen = new FapiParameter(
                    new NumericFapiParameterID(42, 16, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationThresholdOpen"));
            /// <summary>
            /// The three Ite entries run downward in this list: Frequency 12, Level 11, Offset 10.
            /// </summary>
            public static readonly FapiParameter IteReceiverTubeLengthFrequency = new FapiParameter(
                    new NumericFapiParameterID(42, 12, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "IteReceiverTubeLengthFrequency"));
            /// <summary>
            /// ClientInput 11. The three Ite entries, Offset 10, Level 11 and Frequency 12, fill
            /// the top three ClientInput indices, just below 13, where the ProductInput run begins
            /// with the mapping vector.
            /// </summary>
            public static readonly FapiParameter IteReceiverTubeLengthLevel = new FapiParameter(
                    new NumericFapiParameterID(42, 11, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "IteReceiverTubeLengthLevel"));
            /// <summary>
            /// Offset is read with ReadScalar, while Level and Frequency are read with ReadVector
            /// and a count of 10. All three still share the Ite prefix, the 7-bit width and the
            /// ufix&lt;7,0&gt; format.
            /// </summary>
            public static readonly FapiParameter IteReceiverTubeLengthOffset = new FapiParameter(
                    new NumericFapiParameterID(42, 10, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "IteReceiverTubeLengthOffset"));
        }

        /// <summary>
        /// These attribute values (name, ID 42, version 3.0, released) are the same as those on
        /// SettingViewer_3_0, so both sides of version 3.0 agree. Every method here records one
        /// read or write on the shared request builder and returns this, so calls chain, as in
        /// GetAcpEarhook().GetAcpVent(). No method returns a device value. Values are read back
        /// through a SettingViewer over a FapiRequest. Scalar calls pass (service, index, width,
        /// type). Whole-vector reads add the element count before the type. Element calls put the
        /// element ID before the count. Where a number format is given, the width equals its first
        /// figure, for example 13 with ufix&lt;13,0&gt;.
        /// </summary>
        [ImplementsService(
            Name = "AcousticCoupling",
            ID = 42,
            Version = "3.0",
            IsReleased = true)]
        public class Communication_3_0 : FapiCommunication
        {
            /// <summary>
            /// The builder goes to the base class unchanged and is reached from the methods as
            /// RequestBuilder.
            /// </summary>
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Service 42, index 0, width 4, ClientInput. A 4-bit field holds 16 codes, 0 to 15.
            /// </summary>
            public virtual Communication_3_0 GetAcpEarhook()
            {
                // Only this scalar form exists. AcpEarhook has no vectorID overload, unlike the
                // mapping vector at ProductInput 13 with which it shares a name prefix.
                this.RequestBuilder.ReadScalar(42, 0, 4, FapiParameterType.ClientInput);
                // Returning this, not a new object, lets a chain such as
                // GetAcpEarhook().SetAcpEarMold(step) pass both calls, in the order written, to
                // the same RequestBuilder.
                return this;
            }

            /// <summary>
            /// Index 0 and width 4 must stay identical to GetAcpEarhook, so that the write and the
            /// read address the same field. The parameter is typed to the 3.0 step type, so step
            /// values of another version do not compile here.
            /// </summary>
            public virtual Communication_3_0 SetAcpEarhook(AcpEarhookStep_3_0 acpEarhook)
            {
                // The step value goes in as given, with no format argument. No NumberParameter is
                // involved, unlike SetAovCornerFrequency, and no version offers a SetRaw variant
                // for any step parameter.
                this.RequestBuilder.WriteScalar(42, 0, 4, FapiParameterType.ClientInput, acpEarhook);
                return this;
            }

            /// <summary>
            /// Reads the whole mapping vector: index 13, 2 bits per element, 11 elements,
            /// ProductInput. That is 22 bits in all. From 6.0 on the count is 12.
            /// </summary>
            public virtual Communication_3_0 GetAcpEarhookToTableMapping()
            {
                // 11 elements × 2 bits = 22 bits. With 2 bits per element, each slot holds one of
                // 4 codes, 0 to 3, so every mapping step sent to this field needs an ID in that
                // range.
                this.RequestBuilder.ReadVector(42, 13, 2, 11, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// vectorID picks one element. The full count of 11 still goes along, the same as in
            /// the whole-vector read.
            /// </summary>
            public virtual Communication_3_0 GetAcpEarhookToTableMapping(uint vectorID)
            {
                // The arguments run service, index, width, element ID, count, type. With vectorID
                // 3, this names element 3 of the 11 held at ProductInput 13.
                this.RequestBuilder.ReadVectorElement(42, 13, 2, vectorID, 11, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Takes 3.0 step values. No count is passed, so only the sequence decides how many
            /// elements are written, while the reads use 11.
            /// </summary>
            public virtual Communication_3_0 SetAcpEarhookToTableMapping(IEnumerable<AcpEarhookToTableMappingStep_3_0> acpEarhookToTableMapping)
            {
                this.RequestBuilder.WriteVector(42, 13, 2, FapiParameterType.ProductInput, acpEarhookToTableMapping);
                return this;
            }

            /// <summary>
            /// Single-element write. The count of 11 travels with vectorID, the same as in the
            /// matching element read.
            /// </summary>
            public virtual Communication_3_0 SetAcpEarhookToTableMapping(uint vectorID, AcpEarhookToTableMappingStep_3_0 acpEarhookToTableMapping)
            {
                // Width 2 and count 11 are the same literals as in
                // GetAcpEarhookToTableMapping(uint). Keeping that pair equal lets a single-element
                // write and a single-element read address the same element.
                this.RequestBuilder.WriteVectorElement(42, 13, 2, vectorID, 11, FapiParameterType.ProductInput, acpEarhookToTableMapping);
                return this;
            }

            /// <summary>
            /// Index 1, width 4, ClientInput. The same shape as AcpEarhook, one index higher.
            /// </summary>
            public virtual Communication_3_0 GetAcpEarMold()
            {
                this.RequestBuilder.ReadScalar(42, 1, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Index 1 and width 4 must match GetAcpEarMold.
            /// </summary>
            public virtual Communication_3_0 SetAcpEarMold(AcpEarMoldStep_3_0 acpEarMold)
            {
                this.RequestBuilder.WriteScalar(42, 1, 4, FapiParameterType.ClientInput, acpEarMold);
                return this;
            }

            /// <summary>
            /// Index 4, width 4, ClientInput. The type must stay ClientInput, because in 6.1 index
            /// 4 under ClientOutput is AcpVentCategory.
            /// </summary>
            public virtual Communication_3_0 GetAcpHorn()
            {
                this.RequestBuilder.ReadScalar(42, 4, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Index 4 and width 4 must match GetAcpHorn.
            /// </summary>
            public virtual Communication_3_0 SetAcpHorn(AcpHornStep_3_0 acpHorn)
            {
                this.RequestBuilder.WriteScalar(42, 4, 4, FapiParameterType.ClientInput, acpHorn);
                return this;
            }

            /// <summary>
            /// Index 3, width 4, ClientInput.
            /// </summary>
            public virtual Communication_3_0 GetAcpLifeTubeLength()
            {
                this.RequestBuilder.ReadScalar(42, 3, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Index 3 and width 4 must match GetAcpLifeTubeLength.
            /// </summary>
            public virtual Communication_3_0 SetAcpLifeTubeLength(AcpLifeTubeLengthStep_3_0 acpLifeTubeLength)
            {
                this.RequestBuilder.WriteScalar(42, 3, 4, FapiParameterType.ClientInput, acpLifeTubeLength);
                return this;
            }

            /// <summary>
            /// Width 5 makes this the widest Acp scalar. It holds 32 codes, 0 to 31, against 16 for
            /// the 4-bit Acp fields.
            /// </summary>
            public virtual Communication_3_0 GetAcpVent()
            {
                this.RequestBuilder.ReadScalar(42, 2, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The width must stay 5 here as well. Writing with the 4 used by the neighbouring Acp
            /// setters would not match the field that GetAcpVent reads.
            /// </summary>
            public virtual Communication_3_0 SetAcpVent(AcpVentStep_3_0 acpVent)
            {
                this.RequestBuilder.WriteScalar(42, 2, 5, FapiParameterType.ClientInput, acpVent);
                return this;
            }

            /// <summary>
            /// A 13-bit field holds 0 to 8191.
            /// </summary>
            public virtual Communication_3_0 GetAovCornerFrequency()
            {
                // The read passes no NumberParameter. The ufix<13,0> format that turns the 13 bits
                // into a number is supplied separately, by the setter below and by the
                // SettingViewer_3_0 accessor for index 5.
                this.RequestBuilder.ReadScalar(42, 5, 13, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The double passes through ufix&lt;13,0&gt; before it is written. The 13 in the
            /// format string and the width argument must agree. With no fraction bits the scale is
            /// 2^0 = 1, so 1000.0 here and 1000 through SetRawAovCornerFrequency denote the same
            /// field value.
            /// </summary>
            public virtual Communication_3_0 SetAovCornerFrequency(double aovCornerFrequency)
            {
                // In formatted writes the order is service, index, width, type, format, value. The
                // format sits just before the value, while the step setters put the value straight
                // after the type.
                this.RequestBuilder.WriteScalar(
                    42,
                    5,
                    13,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<13,0>"),
                    aovCornerFrequency);
                return this;
            }

            /// <summary>
            /// Writes the uint as the field's bits, with no format applied. Anything above 8191
            /// does not fit in the 13-bit width.
            /// </summary>
            public virtual Communication_3_0 SetRawAovCornerFrequency(uint aovCornerFrequency)
            {
                this.RequestBuilder.WriteRawScalar(42, 5, 13, FapiParameterType.ClientInput, aovCornerFrequency);
                return this;
            }

            /// <summary>
            /// Width 17 makes this the widest field in the service: 0 to 131071.
            /// </summary>
            public virtual Communication_3_0 GetAovVentAcousticMass()
            {
                this.RequestBuilder.ReadScalar(42, 6, 17, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The 17 in ufix&lt;17,0&gt; matches the width argument. A whole double such as 500.0
            /// maps to the raw value 500.
            /// </summary>
            public virtual Communication_3_0 SetAovVentAcousticMass(double aovVentAcousticMass)
            {
                // With zero fraction bits each unit of the field is 1.0, so 500.4 and 500.0 cannot
                // both be stored. Which stored value a fraction becomes is decided inside
                // NumberParameter and the builder, not in this method.
                this.RequestBuilder.WriteScalar(
                    42,
                    6,
                    17,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<17,0>"),
                    aovVentAcousticMass);
                return this;
            }

            /// <summary>
            /// Raw bits, no format. The value must stay below 131072 to fit 17 bits.
            /// </summary>
            public virtual Communication_3_0 SetRawAovVentAcousticMass(uint aovVentAcousticMass)
            {
                this.RequestBuilder.WriteRawScalar(42, 6, 17, FapiParameterType.ClientInput, aovVentAcousticMass);
                return this;
            }

            /// <summary>
            /// A 6-bit field holds 0 to 63.
            /// </summary>
            public virtual Communication_3_0 GetAovVentEquivalentDiameter()
            {
                this.RequestBuilder.ReadScalar(42, 7, 6, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The double goes through ufix&lt;6,0&gt;. Whole values 0.0 to 63.0 fit the width.
            /// </summary>
            public virtual Communication_3_0 SetAovVentEquivalentDiameter(double aovVentEquivalentDiameter)
            {
                // A new NumberParameter is built on every call. Its literal must stay identical to
                // the ufix<6,0> in SettingViewer_3_0 for index 7, or the viewer would read the
                // stored bits on a different scale.
                this.RequestBuilder.WriteScalar(
                    42,
                    7,
                    6,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<6,0>"),
                    aovVentEquivalentDiameter);
                return this;
            }

            /// <summary>
            /// Raw bits, no format. The limit is 63 for 6 bits.
            /// </summary>
            public virtual Communication_3_0 SetRawAovVentEquivalentDiameter(uint aovVentEquivalentDiameter)
            {
                this.RequestBuilder.WriteRawScalar(42, 7, 6, FapiParameterType.ClientInput, aovVentEquivalentDiameter);
                return this;
            }

            /// <summary>
            /// A 2-bit field holds 4 codes, 0 to 3.
            /// </summary>
            public virtual Communication_3_0 GetAovVentType()
            {
                // 2 bits leave 4 codes, so the AovVentTypeStep_3_0 values that SetAovVentType
                // sends need IDs from 0 to 3 to fit this read's width.
                this.RequestBuilder.ReadScalar(42, 8, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes a 3.0 step value. Index 8 and width 2 must match GetAovVentType.
            /// </summary>
            public virtual Communication_3_0 SetAovVentType(AovVentTypeStep_3_0 aovVentType)
            {
                this.RequestBuilder.WriteScalar(42, 8, 2, FapiParameterType.ClientInput, aovVentType);
                return this;
            }

            /// <summary>
            /// Whole vector: index 9, 7 bits per element, 2 elements, 14 bits in all. It is a
            /// number vector, not a step type like AovVentType.
            /// </summary>
            public virtual Communication_3_0 GetAovVentTypeChar()
            {
                // 2 elements × 7 bits = 14 bits. Number vectors like this one also get the raw
                // setters below, which step vectors such as the mapping at index 13 do not have in
                // any version.
                this.RequestBuilder.ReadVector(42, 9, 7, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// One element, chosen by vectorID. The count of 2 goes along.
            /// </summary>
            public virtual Communication_3_0 GetAovVentTypeChar(uint vectorID)
            {
                // The same width 7 and count 2 as the whole-vector read above. Only vectorID is
                // added, and it sits between the width and the count.
                this.RequestBuilder.ReadVectorElement(42, 9, 7, vectorID, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Each double passes through ufix&lt;7,0&gt;, so each element spans 0 to 127. The
            /// element count comes from the sequence alone.
            /// </summary>
            public virtual Communication_3_0 SetAovVentTypeChar(IEnumerable<double> aovVentTypeChar)
            {
                // In the whole-vector formatted write, the format comes after the type and before
                // the sequence, the same place it takes in the scalar formatted writes.
                this.RequestBuilder.WriteVector(
                    42,
                    9,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    aovVentTypeChar);
                return this;
            }

            /// <summary>
            /// The element ID is followed by the count of 2, then the format. Both must match the
            /// element read.
            /// </summary>
            public virtual Communication_3_0 SetAovVentTypeChar(uint vectorID, double aovVentTypeChar)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    9,
                    7,
                    vectorID,
                    2,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    aovVentTypeChar);
                return this;
            }

            /// <summary>
            /// Raw bits per element with no format. Each value must fit 7 bits, so at most 127.
            /// </summary>
            public virtual Communication_3_0 SetRawAovVentTypeChar(IEnumerable<uint> aovVentTypeChar)
            {
                // No format here, so each uint counts as the element's bits. A sequence such as
                // {127, 0} gives the largest and the smallest values a 7-bit element can hold.
                this.RequestBuilder.WriteRawVector(42, 9, 7, FapiParameterType.ClientInput, aovVentTypeChar);
                return this;
            }

            /// <summary>
            /// Raw single-element write. The count of 2 travels with vectorID.
            /// </summary>
            public virtual Communication_3_0 SetRawAovVentTypeChar(uint vectorID, uint aovVentTypeChar)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 9, 7, vectorID, 2, FapiParameterType.ClientInput, aovVentTypeChar);
                return this;
            }

            /// <summary>
            /// ClientOutput: in every version, no Set method exists for a ClientOutput parameter.
            /// The vector has 2 elements of 4 bits each.
            /// </summary>
            public virtual Communication_3_0 GetEceFmax()
            {
                // 2 elements of 4 bits, 8 bits in all, each element 0 to 15. Like every
                // ClientOutput read, it has a whole-vector and an element overload but no setter.
                this.RequestBuilder.ReadVector(42, 1, 4, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// One element of the 2. Width 4 and count 2 must match the whole-vector read.
            /// </summary>
            public virtual Communication_3_0 GetEceFmax(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 1, 4, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// EceFmin is 3 bits wide (8 codes), one bit narrower than EceFmax. The count is still
            /// 2.
            /// </summary>
            public virtual Communication_3_0 GetEceFmin()
            {
                // 2 elements × 3 bits = 6 bits, each element 0 to 7. This is the smallest
                // ClientOutput vector: EceFmax has 8 bits and each threshold vector has 12.
                this.RequestBuilder.ReadVector(42, 0, 3, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Width 3 and count 2 must match GetEceFmin.
            /// </summary>
            public virtual Communication_3_0 GetEceFmin(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 0, 3, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Index 3, ClientOutput, 2 elements of 6 bits (0 to 63 each).
            /// </summary>
            public virtual Communication_3_0 GetEceThrClosed()
            {
                // 12 bits over the two elements. SettingViewer_3_0 reads them with ufix<6,0>,
                // which maps each 6-bit element to the range 0 to 63.
                this.RequestBuilder.ReadVector(42, 3, 6, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// One element. Width 6 and count 2 must match GetEceThrClosed.
            /// </summary>
            public virtual Communication_3_0 GetEceThrClosed(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 3, 6, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Index 2, ClientOutput. The same 6-bit, 2-element shape as EceThrClosed.
            /// </summary>
            public virtual Communication_3_0 GetEceThrOpen()
            {
                this.RequestBuilder.ReadVector(42, 2, 6, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Width 6 and count 2 must match GetEceThrOpen.
            /// </summary>
            public virtual Communication_3_0 GetEceThrOpen(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 2, 6, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// ProductInput, index 15. Same width (4) and count (2) as EceFmax.
            /// </summary>
            public virtual Communication_3_0 GetEffectiveCouplingEstimationFmax()
            {
                // 4 bits per element, so each EffectiveCouplingEstimationFmaxStep_3_0 sent by the
                // setters below needs an ID from 0 to 15 to fit.
                this.RequestBuilder.ReadVector(42, 15, 4, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// One element. Width 4 and count 2 must match the whole read.
            /// </summary>
            public virtual Communication_3_0 GetEffectiveCouplingEstimationFmax(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 15, 4, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Takes 3.0 step values. No count is passed, while the reads use 2.
            /// </summary>
            public virtual Communication_3_0 SetEffectiveCouplingEstimationFmax(IEnumerable<EffectiveCouplingEstimationFmaxStep_3_0> effectiveCouplingEstimationFmax)
            {
                this.RequestBuilder.WriteVector(42, 15, 4, FapiParameterType.ProductInput, effectiveCouplingEstimationFmax);
                return this;
            }

            /// <summary>
            /// Element write with the count of 2, the same as the element read.
            /// </summary>
            public virtual Communication_3_0 SetEffectiveCouplingEstimationFmax(uint vectorID, EffectiveCouplingEstimationFmaxStep_3_0 effectiveCouplingEstimationFmax)
            {
                this.RequestBuilder.WriteVectorElement(42, 15, 4, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationFmax);
                return this;
            }

            /// <summary>
            /// Index 14, width 3, count 2. The same shape as EceFmin.
            /// </summary>
            public virtual Communication_3_0 GetEffectiveCouplingEstimationFmin()
            {
                // 3 bits per element leave 8 codes, 0 to 7. This is the narrowest element among
                // the four EffectiveCouplingEstimation vectors: Fmax has 4 bits, and each
                // threshold vector has 6.
                this.RequestBuilder.ReadVector(42, 14, 3, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Width 3 and count 2 must match the whole read.
            /// </summary>
            public virtual Communication_3_0 GetEffectiveCouplingEstimationFmin(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 14, 3, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Step values of 3.0. The sequence alone sets the element count.
            /// </summary>
            public virtual Communication_3_0 SetEffectiveCouplingEstimationFmin(IEnumerable<EffectiveCouplingEstimationFminStep_3_0> effectiveCouplingEstimationFmin)
            {
                this.RequestBuilder.WriteVector(42, 14, 3, FapiParameterType.ProductInput, effectiveCouplingEstimationFmin);
                return this;
            }

            /// <summary>
            /// Count 2 travels with vectorID.
            /// </summary>
            public virtual Communication_3_0 SetEffectiveCouplingEstimationFmin(uint vectorID, EffectiveCouplingEstimationFminStep_3_0 effectiveCouplingEstimationFmin)
            {
                this.RequestBuilder.WriteVectorElement(42, 14, 3, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationFmin);
                return this;
            }

            /// <summary>
            /// Index 17, 2 elements of 6 bits. The same shape as EceThrClosed.
            /// </summary>
            public virtual Communication_3_0 GetEffectiveCouplingEstimationThresholdClosed()
            {
                // The read takes no format. The ufix<6,0> that the setters below pass appears only
                // on the write side and in the viewer.
                this.RequestBuilder.ReadVector(42, 17, 6, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Width 6 and count 2 must match the whole read.
            /// </summary>
            public virtual Communication_3_0 GetEffectiveCouplingEstimationThresholdClosed(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 17, 6, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Each double goes through ufix&lt;6,0&gt;, so each element spans 0 to 63.
            /// </summary>
            public virtual Communication_3_0 SetEffectiveCouplingEstimationThresholdClosed(IEnumerable<double> effectiveCouplingEstimationThresholdClosed)
            {
                // Each element passes through the same ufix<6,0>. A sequence {10.0, 20.0} stands
                // for the raw pair 10 and 20, because with no fraction bits the scale is 1.
                this.RequestBuilder.WriteVector(
                    42,
                    17,
                    6,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            /// <summary>
            /// The element ID comes before the count of 2, and the format comes last.
            /// </summary>
            public virtual Communication_3_0 SetEffectiveCouplingEstimationThresholdClosed(uint vectorID, double effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    17,
                    6,
                    vectorID,
                    2,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            /// <summary>
            /// Raw bits, at most 63 per element.
            /// </summary>
            public virtual Communication_3_0 SetRawEffectiveCouplingEstimationThresholdClosed(IEnumerable<uint> effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteRawVector(42, 17, 6, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            /// <summary>
            /// Raw element write. Count 2 as in the element read.
            /// </summary>
            public virtual Communication_3_0 SetRawEffectiveCouplingEstimationThresholdClosed(uint vectorID, uint effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 17, 6, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            /// <summary>
            /// Index 16, one below ThresholdClosed. Otherwise the same shape.
            /// </summary>
            public virtual Communication_3_0 GetEffectiveCouplingEstimationThresholdOpen()
            {
                this.RequestBuilder.ReadVector(42, 16, 6, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Width 6 and count 2 must match the whole read.
            /// </summary>
            public virtual Communication_3_0 GetEffectiveCouplingEstimationThresholdOpen(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 16, 6, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ufix&lt;6,0&gt; per element. Whole values 0.0 to 63.0 fit.
            /// </summary>
            public virtual Communication_3_0 SetEffectiveCouplingEstimationThresholdOpen(IEnumerable<double> effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    16,
                    6,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            /// <summary>
            /// Element write with count 2 and ufix&lt;6,0&gt;.
            /// </summary>
            public virtual Communication_3_0 SetEffectiveCouplingEstimationThresholdOpen(uint vectorID, double effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    16,
                    6,
                    vectorID,
                    2,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            /// <summary>
            /// Raw bits, 63 at most per element.
            /// </summary>
            public virtual Communication_3_0 SetRawEffectiveCouplingEstimationThresholdOpen(IEnumerable<uint> effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteRawVector(42, 16, 6, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            /// <summary>
            /// Raw element write with count 2.
            /// </summary>
            public virtual Communication_3_0 SetRawEffectiveCouplingEstimationThresholdOpen(uint vectorID, uint effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 16, 6, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            /// <summary>
            /// Index 12, 10 elements of 7 bits, 70 bits in all. This is the longest vector in the
            /// service.
            /// </summary>
            public virtual Communication_3_0 GetIteReceiverTubeLengthFrequency()
            {
                // 10 × 7 = 70 bits, five times the 14 of AovVentTypeChar. That vector has the same
                // 7-bit elements but only 2 of them.
                this.RequestBuilder.ReadVector(42, 12, 7, 10, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// One element of the 10. Width 7 and count 10 must match the whole read.
            /// </summary>
            public virtual Communication_3_0 GetIteReceiverTubeLengthFrequency(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 12, 7, vectorID, 10, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Each double passes through ufix&lt;7,0&gt; (0 to 127). The count comes from the
            /// sequence, while the reads use 10.
            /// </summary>
            public virtual Communication_3_0 SetIteReceiverTubeLengthFrequency(IEnumerable<double> iteReceiverTubeLengthFrequency)
            {
                // Ten whole doubles such as 0.0, 10.0, and so on up to 90.0, all fit ufix<7,0>.
                // 128.0 would need an eighth bit.
                this.RequestBuilder.WriteVector(
                    42,
                    12,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthFrequency);
                return this;
            }

            /// <summary>
            /// The count of 10 follows the element ID, the same as in the element read.
            /// </summary>
            public virtual Communication_3_0 SetIteReceiverTubeLengthFrequency(uint vectorID, double iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    12,
                    7,
                    vectorID,
                    10,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthFrequency);
                return this;
            }

            /// <summary>
            /// Raw bits, 127 at most per element.
            /// </summary>
            public virtual Communication_3_0 SetRawIteReceiverTubeLengthFrequency(IEnumerable<uint> iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteRawVector(42, 12, 7, FapiParameterType.ClientInput, iteReceiverTubeLengthFrequency);
                return this;
            }

            /// <summary>
            /// Raw element write with count 10.
            /// </summary>
            public virtual Communication_3_0 SetRawIteReceiverTubeLengthFrequency(uint vectorID, uint iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 12, 7, vectorID, 10, FapiParameterType.ClientInput, iteReceiverTubeLengthFrequency);
                return this;
            }

            /// <summary>
            /// Index 11. Same shape as IteReceiverTubeLengthFrequency: 10 elements of 7 bits.
            /// </summary>
            public virtual Communication_3_0 GetIteReceiverTubeLengthLevel()
            {
                // Index 11 sits one below Frequency's 12 and has the same 10 × 7 layout. A wrong
                // index here would still read a vector of the expected shape, just the other one.
                this.RequestBuilder.ReadVector(42, 11, 7, 10, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Width 7 and count 10 must match the whole read.
            /// </summary>
            public virtual Communication_3_0 GetIteReceiverTubeLengthLevel(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 11, 7, vectorID, 10, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// ufix&lt;7,0&gt; per element. The sequence decides the count.
            /// </summary>
            public virtual Communication_3_0 SetIteReceiverTubeLengthLevel(IEnumerable<double> iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    11,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthLevel);
                return this;
            }

            /// <summary>
            /// Element write. Count 10 and ufix&lt;7,0&gt; as in the Frequency setter.
            /// </summary>
            public virtual Communication_3_0 SetIteReceiverTubeLengthLevel(uint vectorID, double iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    11,
                    7,
                    vectorID,
                    10,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthLevel);
                return this;
            }

            /// <summary>
            /// Raw bits, each under 128.
            /// </summary>
            public virtual Communication_3_0 SetRawIteReceiverTubeLengthLevel(IEnumerable<uint> iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteRawVector(42, 11, 7, FapiParameterType.ClientInput, iteReceiverTubeLengthLevel);
                return this;
            }

            /// <summary>
            /// Raw element write with count 10.
            /// </summary>
            public virtual Communication_3_0 SetRawIteReceiverTubeLengthLevel(uint vectorID, uint iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 11, 7, vectorID, 10, FapiParameterType.ClientInput, iteReceiverTubeLengthLevel);
                return this;
            }

            /// <summary>
            /// A scalar at index 10 with the same 7-bit width as the two Ite vectors.
            /// </summary>
            public virtual Communication_3_0 GetIteReceiverTubeLengthOffset()
            {
                this.RequestBuilder.ReadScalar(42, 10, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The double goes through ufix&lt;7,0&gt;, so 0.0 to 127.0.
            /// </summary>
            public virtual Communication_3_0 SetIteReceiverTubeLengthOffset(double iteReceiverTubeLengthOffset)
            {
                // This is the same ufix<7,0> that the two Ite vector setters use, so one range, 0
                // to 127, covers all three Ite parameters.
                this.RequestBuilder.WriteScalar(
                    42,
                    10,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthOffset);
                return this;
            }

            /// <summary>
            /// Raw bits. The limit is 127 for 7 bits.
            /// </summary>
            public virtual Communication_3_0 SetRawIteReceiverTubeLengthOffset(uint iteReceiverTubeLengthOffset)
            {
                // The raw scalar write carries neither count nor format: only service, index,
                // width, type and the bits.
                this.RequestBuilder.WriteRawScalar(42, 10, 7, FapiParameterType.ClientInput, iteReceiverTubeLengthOffset);
                return this;
            }
        }

        /// <summary>
        /// Same attribute values as Communication_3_0. The viewer gives read-only access to values
        /// held in one FapiRequest. Step parameters get a step accessor with their step table and
        /// the unknown-step callback. Plain numbers get a number accessor with their ufix format
        /// and no callback.
        /// </summary>
        [ImplementsService(
            Name = "AcousticCoupling",
            ID = 42,
            Version = "3.0",
            IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            /// The callback comes first and the request second here, the reverse of the base
            /// constructor call below. Positional callers must follow this order, not the base's.
            /// Every accessor repeats the ID (42, index, type) that Communication_3_0 uses for the
            /// same parameter. An ID that differs here reads another field.
            /// </summary>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // The generic argument and the Steps table both come from AcpEarhookStep_3_0 and
                // must name the same type.
                this.AcpEarhook = new ReadOnlyStepParameterAccessor<AcpEarhookStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 0, FapiParameterType.ClientInput), AcpEarhookStep_3_0.Steps), unknownStepCallback);
                // A step vector over index 13 ProductInput. No element count is given to the
                // viewer, unlike the 11 passed by the reads.
                this.AcpEarhookToTableMapping = new ReadOnlyStepVectorParameterAccessor<AcpEarhookToTableMappingStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 13, FapiParameterType.ProductInput), AcpEarhookToTableMappingStep_3_0.Steps), unknownStepCallback);
                // Index 1 ClientInput. EceFmin's ClientOutput index 0 and EceFmax's index 1 are
                // separate IDs because of the type.
                this.AcpEarMold = new ReadOnlyStepParameterAccessor<AcpEarMoldStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 1, FapiParameterType.ClientInput), AcpEarMoldStep_3_0.Steps), unknownStepCallback);
                // The ClientInput type keeps this apart from 6.1's AcpVentCategory at index 4
                // ClientOutput.
                this.AcpHorn = new ReadOnlyStepParameterAccessor<AcpHornStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 4, FapiParameterType.ClientInput), AcpHornStep_3_0.Steps), unknownStepCallback);
                // A step accessor at ClientInput index 3. EceThrClosed, set up a few lines below
                // at index 3 under ClientOutput, is a number vector, and the two IDs differ only
                // in type.
                this.AcpLifeTubeLength = new ReadOnlyStepParameterAccessor<AcpLifeTubeLengthStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 3, FapiParameterType.ClientInput), AcpLifeTubeLengthStep_3_0.Steps), unknownStepCallback);
                // A step accessor. The 5-bit width used by the calls does not appear here.
                this.AcpVent = new ReadOnlyStepParameterAccessor<AcpVentStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 2, FapiParameterType.ClientInput), AcpVentStep_3_0.Steps), unknownStepCallback);
                // The format string ufix<13,0> is the same as in SetAovCornerFrequency. A
                // different format here would read a value on another scale than the one written.
                this.AovCornerFrequency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<13,0>")));
                // ufix<17,0>, matching the setter's format.
                this.AovVentAcousticMass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<17,0>")));
                // ufix<6,0>, matching the setter's format.
                this.AovVentEquivalentDiameter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                // AovVentType is a step value, while AovVentTypeChar on the next line is a plain
                // number vector.
                this.AovVentType = new ReadOnlyStepParameterAccessor<AovVentTypeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 8, FapiParameterType.ClientInput), AovVentTypeStep_3_0.Steps), unknownStepCallback);
                // A number vector with ufix<7,0> and no callback, because numbers have no step
                // table.
                this.AovVentTypeChar = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // A step vector over ClientOutput index 1. It shares index 1 with AcpEarMold,
                // separated by type.
                this.EceFmax = new ReadOnlyStepVectorParameterAccessor<EceFmaxStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 1, FapiParameterType.ClientOutput), EceFmaxStep_3_0.Steps), unknownStepCallback);
                // A step vector over ClientOutput index 0, the same index AcpEarhook uses under
                // ClientInput. EceFminStep_3_0.Steps decodes the 3-bit elements that the
                // Communication calls read.
                this.EceFmin = new ReadOnlyStepVectorParameterAccessor<EceFminStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 0, FapiParameterType.ClientOutput), EceFminStep_3_0.Steps), unknownStepCallback);
                // A number vector over ClientOutput index 3 with ufix<6,0>, the same format as the
                // ProductInput ThresholdClosed.
                this.EceThrClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 3, FapiParameterType.ClientOutput), new NumberParameter("ufix<6,0>")));
                // A number vector at ClientOutput index 2, which AcpVent uses under ClientInput.
                // It is read with ufix<6,0>, the format that ThresholdOpen at ProductInput 16
                // uses, though nothing on the Communication side writes this one.
                this.EceThrOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 2, FapiParameterType.ClientOutput), new NumberParameter("ufix<6,0>")));
                // A step vector over ProductInput index 15, the same step kind as EceFmax two
                // lines up.
                this.EffectiveCouplingEstimationFmax = new ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFmaxStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 15, FapiParameterType.ProductInput), EffectiveCouplingEstimationFmaxStep_3_0.Steps), unknownStepCallback);
                // A step vector at ProductInput 14, in the same role as EceFmin at ClientOutput 0.
                // The two use separate step types, so their tables can differ even though both
                // fields are 3 bits wide.
                this.EffectiveCouplingEstimationFmin = new ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFminStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 14, FapiParameterType.ProductInput), EffectiveCouplingEstimationFminStep_3_0.Steps), unknownStepCallback);
                // ufix<6,0>, the same format the setters use for index 17.
                this.EffectiveCouplingEstimationThresholdClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 17, FapiParameterType.ProductInput), new NumberParameter("ufix<6,0>")));
                // Index 16, one below ThresholdClosed. The ufix<6,0> here matches both
                // SetEffectiveCouplingEstimationThresholdOpen overloads in Communication_3_0.
                this.EffectiveCouplingEstimationThresholdOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 16, FapiParameterType.ProductInput), new NumberParameter("ufix<6,0>")));
                // A 7-bit number vector. The viewer does not hold the count of 10 used by the
                // calls.
                this.IteReceiverTubeLengthFrequency = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 12, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // Index 11 with ufix<7,0>, matching the Level setters. Like the Frequency accessor
                // above it, it holds no element count.
                this.IteReceiverTubeLengthLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 11, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // A scalar number accessor, unlike the two Ite vector accessors above it.
                this.IteReceiverTubeLengthOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
            }

            /// <summary>
            /// Get-only and assigned only in the constructor, so each accessor stays tied to the
            /// request given there. The property is virtual, so a subclass can override it.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<AcpEarhookStep_3_0> AcpEarhook { get; }

            /// <summary>
            /// Its type argument, AcpEarhookToTableMappingStep_3_0, is the same step type that
            /// Communication_3_0.SetAcpEarhookToTableMapping takes.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<AcpEarhookToTableMappingStep_3_0> AcpEarhookToTableMapping { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpEarMoldStep_3_0> AcpEarMold { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpHornStep_3_0> AcpHorn { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpLifeTubeLengthStep_3_0> AcpLifeTubeLength { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpVentStep_3_0> AcpVent { get; }

            /// <summary>
            /// A number accessor, so it has no step type. The constructor gave it ufix&lt;13,0&gt;,
            /// which covers 0 to 8191 for the 13-bit field at index 5.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AovCornerFrequency { get; }

            /// <summary>
            /// Bound to ufix&lt;17,0&gt;, so it covers 0 to 131071, the widest range in this
            /// viewer.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AovVentAcousticMass { get; }

            public virtual ReadOnlyNumberParameterAccessor AovVentEquivalentDiameter { get; }

            public virtual ReadOnlyStepParameterAccessor<AovVentTypeStep_3_0> AovVentType { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor AovVentTypeChar { get; }

            /// <summary>
            /// Exposed here even though Communication_3_0 has no setter for it. The viewer covers
            /// the ClientOutput parameters as well as the inputs.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<EceFmaxStep_3_0> EceFmax { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EceFminStep_3_0> EceFmin { get; }

            /// <summary>
            /// A ClientOutput number vector. It has the same accessor type as the ProductInput
            /// thresholds, so only the ID set in the constructor tells them apart.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor EceThrClosed { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EceThrOpen { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFmaxStep_3_0> EffectiveCouplingEstimationFmax { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFminStep_3_0> EffectiveCouplingEstimationFmin { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EffectiveCouplingEstimationThresholdClosed { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EffectiveCouplingEstimationThresholdOpen { get; }

            /// <summary>
            /// Holds no element count. The 10 used by the Communication calls is not part of this
            /// accessor.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor IteReceiverTubeLengthFrequency { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor IteReceiverTubeLengthLevel { get; }

            /// <summary>
            /// A scalar number accessor, unlike the two Ite vector accessors just above it, though
            /// all three use ufix&lt;7,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IteReceiverTubeLengthOffset { get; }
        }

        /// <summary>
        /// The entries match Parameters_3_0 in index, type and name. Only the class differs.
        /// </summary>
        public static class Parameters_3_4
        {
            /// <summary>
            /// Carries the same numbers as Parameters_3_0.AcpEarhook, but it is a separate object
            /// created by its own new, so the two fields are not the same reference.
            /// </summary>
            public static readonly FapiParameter AcpEarhook = new FapiParameter(
                    new NumericFapiParameterID(42, 0, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpEarhook"));
            /// <summary>
            /// The same ID as in 3.0. The element count of 11 that 3.4 still uses is not stored in
            /// the entry.
            /// </summary>
            public static readonly FapiParameter AcpEarhookToTableMapping = new FapiParameter(
                    new NumericFapiParameterID(42, 13, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpEarhookToTableMapping"));
            public static readonly FapiParameter AcpEarMold = new FapiParameter(
                    new NumericFapiParameterID(42, 1, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpEarMold"));
            public static readonly FapiParameter AcpHorn = new FapiParameter(
                    new NumericFapiParameterID(42, 4, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpHorn"));
            public static readonly FapiParameter AcpLifeTubeLength = new FapiParameter(
                    new NumericFapiParameterID(42, 3, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpLifeTubeLength"));
            public static readonly FapiParameter AcpVent = new FapiParameter(
                    new NumericFapiParameterID(42, 2, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpVent"));
            public static readonly FapiParameter AovCornerFrequency = new FapiParameter(
                    new NumericFapiParameterID(42, 5, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovCornerFrequency"));
            public static readonly FapiParameter AovVentAcousticMass = new FapiParameter(
                    new NumericFapiParameterID(42, 6, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentAcousticMass"));
            public static readonly FapiParameter AovVentEquivalentDiameter = new FapiParameter(
                    new NumericFapiParameterID(42, 7, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentEquivalentDiameter"));
            public static readonly FapiParameter AovVentType = new FapiParameter(
                    new NumericFapiParameterID(42, 8, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentType"));
            public static readonly FapiParameter AovVentTypeChar = new FapiParameter(
                    new NumericFapiParameterID(42, 9, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentTypeChar"));
            /// <summary>
            /// EceFmax keeps ClientOutput index 1 in 3.4, and the offset of 14 to
            /// EffectiveCouplingEstimationFmax at ProductInput 15 also holds here.
            /// </summary>
            public static readonly FapiParameter EceFmax = new FapiParameter(
                    new NumericFapiParameterID(42, 1, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceFmax"));
            public static readonly FapiParameter EceFmin = new FapiParameter(
                    new NumericFapiParameterID(42, 0, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceFmin"));
            public static readonly FapiParameter EceThrClosed = new FapiParameter(
                    new NumericFapiParameterID(42, 3, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceThrClosed"));
            public static readonly FapiParameter EceThrOpen = new FapiParameter(
                    new NumericFapiParameterID(42, 2, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceThrOpen"));
            public static readonly FapiParameter EffectiveCouplingEstimationFmax = new FapiParameter(
                    new NumericFapiParameterID(42, 15, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationFmax"));
            public static readonly FapiParameter EffectiveCouplingEstimationFmin = new FapiParameter(
                    new NumericFapiParameterID(42, 14, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationFmin"));
            public static readonly FapiParameter EffectiveCouplingEstimationThresholdClosed = new FapiParameter(
                    new NumericFapiParameterID(42, 17, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationThresholdClosed"));
            public static readonly FapiParameter EffectiveCouplingEstimationThresholdOpen = new FapiParameter(
                    new NumericFapiParameterID(42, 16, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationThresholdOpen"));
            public static readonly FapiParameter IteReceiverTubeLengthFrequency = new FapiParameter(
                    new NumericFapiParameterID(42, 12, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "IteReceiverTubeLengthFrequency"));
            public static readonly FapiParameter IteReceiverTubeLengthLevel = new FapiParameter(
                    new NumericFapiParameterID(42, 11, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "IteReceiverTubeLengthLevel"));
            public static readonly FapiParameter IteReceiverTubeLengthOffset = new FapiParameter(
                    new NumericFapiParameterID(42, 10, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "IteReceiverTubeLengthOffset"));
        }

        /// <summary>
        /// Same calls and literals as Communication_3_0, including the 11-element mapping vector.
        /// Only the step types change to the _3_4 suffix, so 3.0 step values cannot be passed here.
        /// </summary>
        [ImplementsService(
            Name = "AcousticCoupling",
            ID = 42,
            Version = "3.4",
            IsReleased = true)]
        public class Communication_3_4 : FapiCommunication
        {
            /// <summary>
            /// Declares no fields of its own. Every method below reaches the builder through the
            /// base class's RequestBuilder, the same as Communication_3_0.
            /// </summary>
            public Communication_3_4(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Sends exactly the arguments that 3.0 sends: index 0, width 4, ClientInput. Only the
            /// return type changes, so the chain continues on Communication_3_4.
            /// </summary>
            public virtual Communication_3_4 GetAcpEarhook()
            {
                this.RequestBuilder.ReadScalar(42, 0, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes only AcpEarhookStep_3_4. A 3.0 or 6.0 earhook step is a different type and
            /// does not compile here, although index 0 and width 4 are the same in all four
            /// versions.
            /// </summary>
            public virtual Communication_3_4 SetAcpEarhook(AcpEarhookStep_3_4 acpEarhook)
            {
                this.RequestBuilder.WriteScalar(42, 0, 4, FapiParameterType.ClientInput, acpEarhook);
                return this;
            }

            /// <summary>
            /// Whole-vector read of the 3.4 mapping: 2 bits × 11 elements = 22 bits under
            /// ProductInput 13.
            /// </summary>
            public virtual Communication_3_4 GetAcpEarhookToTableMapping()
            {
                // Still 11 elements in 3.4. The count rises to 12 only from 6.0 on.
                this.RequestBuilder.ReadVector(42, 13, 2, 11, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The element read keeps the count of 11. The 6.0 counterpart passes 12, so element
            /// reads built by a 3.4 chain and a 6.0 chain differ in this one argument.
            /// </summary>
            public virtual Communication_3_4 GetAcpEarhookToTableMapping(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 13, 2, vectorID, 11, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The step type ties the sequence to 3.4. Each element is written in 2 bits, so each
            /// step needs an ID from 0 to 3.
            /// </summary>
            public virtual Communication_3_4 SetAcpEarhookToTableMapping(IEnumerable<AcpEarhookToTableMappingStep_3_4> acpEarhookToTableMapping)
            {
                // No count is passed. The 3.4 reads expect 11 elements.
                this.RequestBuilder.WriteVector(42, 13, 2, FapiParameterType.ProductInput, acpEarhookToTableMapping);
                return this;
            }

            /// <summary>
            /// An element write with count 11. The whole-vector overload above takes no count, so
            /// only this overload and the two reads carry the 11.
            /// </summary>
            public virtual Communication_3_4 SetAcpEarhookToTableMapping(uint vectorID, AcpEarhookToTableMappingStep_3_4 acpEarhookToTableMapping)
            {
                this.RequestBuilder.WriteVectorElement(42, 13, 2, vectorID, 11, FapiParameterType.ProductInput, acpEarhookToTableMapping);
                return this;
            }

            /// <summary>
            /// Index 1, width 4, ClientInput. The arguments are unchanged from 3.0, and a 4-bit
            /// field has 16 codes, 0 to 15.
            /// </summary>
            public virtual Communication_3_4 GetAcpEarMold()
            {
                this.RequestBuilder.ReadScalar(42, 1, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Width 4 must match GetAcpEarMold in this class, and AcpEarMoldStep_3_4 is the only
            /// step type accepted.
            /// </summary>
            public virtual Communication_3_4 SetAcpEarMold(AcpEarMoldStep_3_4 acpEarMold)
            {
                this.RequestBuilder.WriteScalar(42, 1, 4, FapiParameterType.ClientInput, acpEarMold);
                return this;
            }

            /// <summary>
            /// In 3.4, index 4 has no ClientOutput neighbour. AcpVentCategory, which takes index 4
            /// under ClientOutput, appears only in 6.1.
            /// </summary>
            public virtual Communication_3_4 GetAcpHorn()
            {
                this.RequestBuilder.ReadScalar(42, 4, 4, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_4 SetAcpHorn(AcpHornStep_3_4 acpHorn)
            {
                this.RequestBuilder.WriteScalar(42, 4, 4, FapiParameterType.ClientInput, acpHorn);
                return this;
            }

            /// <summary>
            /// Index 3 ClientInput, 4 bits. EceThrClosed also sits at index 3, under ClientOutput,
            /// as a 6-bit, 2-element vector.
            /// </summary>
            public virtual Communication_3_4 GetAcpLifeTubeLength()
            {
                this.RequestBuilder.ReadScalar(42, 3, 4, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_4 SetAcpLifeTubeLength(AcpLifeTubeLengthStep_3_4 acpLifeTubeLength)
            {
                this.RequestBuilder.WriteScalar(42, 3, 4, FapiParameterType.ClientInput, acpLifeTubeLength);
                return this;
            }

            /// <summary>
            /// The 5-bit width is unchanged in 3.4, so AcpVent still spans 32 codes, 0 to 31,
            /// against 16 for the other Acp scalars.
            /// </summary>
            public virtual Communication_3_4 GetAcpVent()
            {
                this.RequestBuilder.ReadScalar(42, 2, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The write width of 5 matches the read above. The other four Acp setters use 4.
            /// </summary>
            public virtual Communication_3_4 SetAcpVent(AcpVentStep_3_4 acpVent)
            {
                this.RequestBuilder.WriteScalar(42, 2, 5, FapiParameterType.ClientInput, acpVent);
                return this;
            }

            /// <summary>
            /// 13 bits as in 3.0, so codes run from 0 to 8191.
            /// </summary>
            public virtual Communication_3_4 GetAovCornerFrequency()
            {
                this.RequestBuilder.ReadScalar(42, 5, 13, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The double goes through ufix&lt;13,0&gt;. For example, 2000.0 stands for the raw
            /// value 2000 that SetRawAovCornerFrequency would write directly.
            /// </summary>
            public virtual Communication_3_4 SetAovCornerFrequency(double aovCornerFrequency)
            {
                this.RequestBuilder.WriteScalar(
                    42,
                    5,
                    13,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<13,0>"),
                    aovCornerFrequency);
                return this;
            }

            /// <summary>
            /// Raw write with no format to adjust the value, so it has to lie within the 13-bit
            /// range, at most 8191.
            /// </summary>
            public virtual Communication_3_4 SetRawAovCornerFrequency(uint aovCornerFrequency)
            {
                this.RequestBuilder.WriteRawScalar(42, 5, 13, FapiParameterType.ClientInput, aovCornerFrequency);
                return this;
            }

            /// <summary>
            /// 17 bits, as in 3.0, giving 0 to 131071.
            /// </summary>
            public virtual Communication_3_4 GetAovVentAcousticMass()
            {
                this.RequestBuilder.ReadScalar(42, 6, 17, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// ufix&lt;17,0&gt; has no fraction bits, so a whole double maps to the same integer.
            /// For example, 131071.0 maps to the largest raw value.
            /// </summary>
            public virtual Communication_3_4 SetAovVentAcousticMass(double aovVentAcousticMass)
            {
                this.RequestBuilder.WriteScalar(
                    42,
                    6,
                    17,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<17,0>"),
                    aovVentAcousticMass);
                return this;
            }

            public virtual Communication_3_4 SetRawAovVentAcousticMass(uint aovVentAcousticMass)
            {
                this.RequestBuilder.WriteRawScalar(42, 6, 17, FapiParameterType.ClientInput, aovVentAcousticMass);
                return this;
            }

            /// <summary>
            /// 6 bits, so the values run from 0 to 63.
            /// </summary>
            public virtual Communication_3_4 GetAovVentEquivalentDiameter()
            {
                this.RequestBuilder.ReadScalar(42, 7, 6, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The format ufix&lt;6,0&gt; must stay equal to the one SettingViewer_3_4 uses for
            /// index 7, so that written and read values share a scale.
            /// </summary>
            public virtual Communication_3_4 SetAovVentEquivalentDiameter(double aovVentEquivalentDiameter)
            {
                this.RequestBuilder.WriteScalar(
                    42,
                    7,
                    6,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<6,0>"),
                    aovVentEquivalentDiameter);
                return this;
            }

            public virtual Communication_3_4 SetRawAovVentEquivalentDiameter(uint aovVentEquivalentDiameter)
            {
                this.RequestBuilder.WriteRawScalar(42, 7, 6, FapiParameterType.ClientInput, aovVentEquivalentDiameter);
                return this;
            }

            /// <summary>
            /// A 2-bit step field with 4 codes.
            /// </summary>
            public virtual Communication_3_4 GetAovVentType()
            {
                this.RequestBuilder.ReadScalar(42, 8, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes AovVentTypeStep_3_4. The step's ID has to fit the 2-bit field, so 0 to 3.
            /// </summary>
            public virtual Communication_3_4 SetAovVentType(AovVentTypeStep_3_4 aovVentType)
            {
                this.RequestBuilder.WriteScalar(42, 8, 2, FapiParameterType.ClientInput, aovVentType);
                return this;
            }

            /// <summary>
            /// 2 elements × 7 bits = 14 bits, unchanged from 3.0.
            /// </summary>
            public virtual Communication_3_4 GetAovVentTypeChar()
            {
                this.RequestBuilder.ReadVector(42, 9, 7, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_4 GetAovVentTypeChar(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 9, 7, vectorID, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Each double goes through ufix&lt;7,0&gt;. A sequence of two, such as {3.0, 64.0},
            /// matches the count of 2 used by the reads.
            /// </summary>
            public virtual Communication_3_4 SetAovVentTypeChar(IEnumerable<double> aovVentTypeChar)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    9,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    aovVentTypeChar);
                return this;
            }

            public virtual Communication_3_4 SetAovVentTypeChar(uint vectorID, double aovVentTypeChar)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    9,
                    7,
                    vectorID,
                    2,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    aovVentTypeChar);
                return this;
            }

            public virtual Communication_3_4 SetRawAovVentTypeChar(IEnumerable<uint> aovVentTypeChar)
            {
                this.RequestBuilder.WriteRawVector(42, 9, 7, FapiParameterType.ClientInput, aovVentTypeChar);
                return this;
            }

            /// <summary>
            /// A raw element write. Width 7 and count 2 must mirror GetAovVentTypeChar(uint) above.
            /// </summary>
            public virtual Communication_3_4 SetRawAovVentTypeChar(uint vectorID, uint aovVentTypeChar)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 9, 7, vectorID, 2, FapiParameterType.ClientInput, aovVentTypeChar);
                return this;
            }

            /// <summary>
            /// In 3.4, as in every version, ClientOutput vectors such as EceFmax get only the two
            /// read overloads.
            /// </summary>
            public virtual Communication_3_4 GetEceFmax()
            {
                this.RequestBuilder.ReadVector(42, 1, 4, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_4 GetEceFmax(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 1, 4, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// 3 bits × 2 = 6 bits, the smallest ClientOutput vector in this version.
            /// </summary>
            public virtual Communication_3_4 GetEceFmin()
            {
                this.RequestBuilder.ReadVector(42, 0, 3, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_4 GetEceFmin(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 0, 3, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// 2 elements × 6 bits = 12 bits, read only.
            /// </summary>
            public virtual Communication_3_4 GetEceThrClosed()
            {
                this.RequestBuilder.ReadVector(42, 3, 6, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_4 GetEceThrClosed(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 3, 6, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_4 GetEceThrOpen()
            {
                this.RequestBuilder.ReadVector(42, 2, 6, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_4 GetEceThrOpen(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 2, 6, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// ProductInput 15, 4 bits × 2, the same shape as EceFmax, which sits 14 indices lower
            /// under ClientOutput.
            /// </summary>
            public virtual Communication_3_4 GetEffectiveCouplingEstimationFmax()
            {
                this.RequestBuilder.ReadVector(42, 15, 4, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_4 GetEffectiveCouplingEstimationFmax(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 15, 4, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// A sequence write of EffectiveCouplingEstimationFmaxStep_3_4 values. It passes no
            /// count, while both reads pass 2.
            /// </summary>
            public virtual Communication_3_4 SetEffectiveCouplingEstimationFmax(IEnumerable<EffectiveCouplingEstimationFmaxStep_3_4> effectiveCouplingEstimationFmax)
            {
                this.RequestBuilder.WriteVector(42, 15, 4, FapiParameterType.ProductInput, effectiveCouplingEstimationFmax);
                return this;
            }

            public virtual Communication_3_4 SetEffectiveCouplingEstimationFmax(uint vectorID, EffectiveCouplingEstimationFmaxStep_3_4 effectiveCouplingEstimationFmax)
            {
                this.RequestBuilder.WriteVectorElement(42, 15, 4, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationFmax);
                return this;
            }

            public virtual Communication_3_4 GetEffectiveCouplingEstimationFmin()
            {
                this.RequestBuilder.ReadVector(42, 14, 3, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_4 GetEffectiveCouplingEstimationFmin(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 14, 3, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Elements of 3-bit steps, so each step ID must fit 0 to 7.
            /// </summary>
            public virtual Communication_3_4 SetEffectiveCouplingEstimationFmin(IEnumerable<EffectiveCouplingEstimationFminStep_3_4> effectiveCouplingEstimationFmin)
            {
                this.RequestBuilder.WriteVector(42, 14, 3, FapiParameterType.ProductInput, effectiveCouplingEstimationFmin);
                return this;
            }

            public virtual Communication_3_4 SetEffectiveCouplingEstimationFmin(uint vectorID, EffectiveCouplingEstimationFminStep_3_4 effectiveCouplingEstimationFmin)
            {
                this.RequestBuilder.WriteVectorElement(42, 14, 3, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationFmin);
                return this;
            }

            /// <summary>
            /// 12 bits of ProductInput data at index 17: two 6-bit elements.
            /// </summary>
            public virtual Communication_3_4 GetEffectiveCouplingEstimationThresholdClosed()
            {
                this.RequestBuilder.ReadVector(42, 17, 6, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_4 GetEffectiveCouplingEstimationThresholdClosed(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 17, 6, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Doubles go through ufix&lt;6,0&gt;. A sequence {63.0, 0.0} holds the two ends of
            /// each element's range.
            /// </summary>
            public virtual Communication_3_4 SetEffectiveCouplingEstimationThresholdClosed(IEnumerable<double> effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    17,
                    6,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            public virtual Communication_3_4 SetEffectiveCouplingEstimationThresholdClosed(uint vectorID, double effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    17,
                    6,
                    vectorID,
                    2,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            /// <summary>
            /// A raw sequence for index 17. A value above 63 does not fit in 6 bits.
            /// </summary>
            public virtual Communication_3_4 SetRawEffectiveCouplingEstimationThresholdClosed(IEnumerable<uint> effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteRawVector(42, 17, 6, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            public virtual Communication_3_4 SetRawEffectiveCouplingEstimationThresholdClosed(uint vectorID, uint effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 17, 6, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            public virtual Communication_3_4 GetEffectiveCouplingEstimationThresholdOpen()
            {
                this.RequestBuilder.ReadVector(42, 16, 6, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_4 GetEffectiveCouplingEstimationThresholdOpen(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 16, 6, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_4 SetEffectiveCouplingEstimationThresholdOpen(IEnumerable<double> effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    16,
                    6,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            public virtual Communication_3_4 SetEffectiveCouplingEstimationThresholdOpen(uint vectorID, double effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    16,
                    6,
                    vectorID,
                    2,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            public virtual Communication_3_4 SetRawEffectiveCouplingEstimationThresholdOpen(IEnumerable<uint> effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteRawVector(42, 16, 6, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            public virtual Communication_3_4 SetRawEffectiveCouplingEstimationThresholdOpen(uint vectorID, uint effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 16, 6, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            /// <summary>
            /// 70 bits for the whole vector: 10 elements of 7 bits.
            /// </summary>
            public virtual Communication_3_4 GetIteReceiverTubeLengthFrequency()
            {
                this.RequestBuilder.ReadVector(42, 12, 7, 10, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_4 GetIteReceiverTubeLengthFrequency(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 12, 7, vectorID, 10, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Ten doubles, each at most 127.0, match the read's count and width.
            /// </summary>
            public virtual Communication_3_4 SetIteReceiverTubeLengthFrequency(IEnumerable<double> iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    12,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthFrequency);
                return this;
            }

            public virtual Communication_3_4 SetIteReceiverTubeLengthFrequency(uint vectorID, double iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    12,
                    7,
                    vectorID,
                    10,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthFrequency);
                return this;
            }

            public virtual Communication_3_4 SetRawIteReceiverTubeLengthFrequency(IEnumerable<uint> iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteRawVector(42, 12, 7, FapiParameterType.ClientInput, iteReceiverTubeLengthFrequency);
                return this;
            }

            public virtual Communication_3_4 SetRawIteReceiverTubeLengthFrequency(uint vectorID, uint iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 12, 7, vectorID, 10, FapiParameterType.ClientInput, iteReceiverTubeLengthFrequency);
                return this;
            }

            /// <summary>
            /// Index 11, one below Frequency's 12, with the same 10 × 7 layout.
            /// </summary>
            public virtual Communication_3_4 GetIteReceiverTubeLengthLevel()
            {
                this.RequestBuilder.ReadVector(42, 11, 7, 10, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_4 GetIteReceiverTubeLengthLevel(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 11, 7, vectorID, 10, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_4 SetIteReceiverTubeLengthLevel(IEnumerable<double> iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    11,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthLevel);
                return this;
            }

            public virtual Communication_3_4 SetIteReceiverTubeLengthLevel(uint vectorID, double iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    11,
                    7,
                    vectorID,
                    10,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthLevel);
                return this;
            }

            public virtual Communication_3_4 SetRawIteReceiverTubeLengthLevel(IEnumerable<uint> iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteRawVector(42, 11, 7, FapiParameterType.ClientInput, iteReceiverTubeLengthLevel);
                return this;
            }

            public virtual Communication_3_4 SetRawIteReceiverTubeLengthLevel(uint vectorID, uint iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 11, 7, vectorID, 10, FapiParameterType.ClientInput, iteReceiverTubeLengthLevel);
                return this;
            }

            /// <summary>
            /// A scalar 7-bit read at index 10, with no count.
            /// </summary>
            public virtual Communication_3_4 GetIteReceiverTubeLengthOffset()
            {
                this.RequestBuilder.ReadScalar(42, 10, 7, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// With ufix&lt;7,0&gt;, 127.0 is the largest whole value that fits.
            /// </summary>
            public virtual Communication_3_4 SetIteReceiverTubeLengthOffset(double iteReceiverTubeLengthOffset)
            {
                this.RequestBuilder.WriteScalar(
                    42,
                    10,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthOffset);
                return this;
            }

            public virtual Communication_3_4 SetRawIteReceiverTubeLengthOffset(uint iteReceiverTubeLengthOffset)
            {
                this.RequestBuilder.WriteRawScalar(42, 10, 7, FapiParameterType.ClientInput, iteReceiverTubeLengthOffset);
                return this;
            }
        }

        /// <summary>
        /// Same attribute values as Communication_3_4. The accessors are the same as in the 3.0
        /// viewer except for the _3_4 step types.
        /// </summary>
        [ImplementsService(
            Name = "AcousticCoupling",
            ID = 42,
            Version = "3.4",
            IsReleased = true)]
        public class SettingViewer_3_4 : FapiSettingViewer
        {
            /// <summary>
            /// As in the other viewers, the callback comes first and the request second, the
            /// reverse of the base call.
            /// </summary>
            public SettingViewer_3_4(IUnknownStepCallback unknownStepCallback, global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Each step accessor in this constructor takes the _3_4 Steps table of its own
                // parameter. The ID here, (42, 0, ClientInput), is the same literal that
                // Communication_3_4 uses for AcpEarhook.
                this.AcpEarhook = new ReadOnlyStepParameterAccessor<AcpEarhookStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 0, FapiParameterType.ClientInput), AcpEarhookStep_3_4.Steps), unknownStepCallback);
                // Reads the mapping with the 3.4 step table. The count of 11 is not visible to the
                // viewer.
                this.AcpEarhookToTableMapping = new ReadOnlyStepVectorParameterAccessor<AcpEarhookToTableMappingStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 13, FapiParameterType.ProductInput), AcpEarhookToTableMappingStep_3_4.Steps), unknownStepCallback);
                // (42, 1, ClientInput). This is the same index as EceFmax further down, which is
                // kept apart by ClientOutput.
                this.AcpEarMold = new ReadOnlyStepParameterAccessor<AcpEarMoldStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 1, FapiParameterType.ClientInput), AcpEarMoldStep_3_4.Steps), unknownStepCallback);
                // (42, 4, ClientInput). No other accessor in this version uses index 4.
                this.AcpHorn = new ReadOnlyStepParameterAccessor<AcpHornStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 4, FapiParameterType.ClientInput), AcpHornStep_3_4.Steps), unknownStepCallback);
                this.AcpLifeTubeLength = new ReadOnlyStepParameterAccessor<AcpLifeTubeLengthStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 3, FapiParameterType.ClientInput), AcpLifeTubeLengthStep_3_4.Steps), unknownStepCallback);
                // The step accessor for the 5-bit AcpVent field goes through
                // AcpVentStep_3_4.Steps.
                this.AcpVent = new ReadOnlyStepParameterAccessor<AcpVentStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 2, FapiParameterType.ClientInput), AcpVentStep_3_4.Steps), unknownStepCallback);
                // ufix<13,0> matches the format that SetAovCornerFrequency passes in
                // Communication_3_4.
                this.AovCornerFrequency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<13,0>")));
                // ufix<17,0>, the widest number format in this viewer.
                this.AovVentAcousticMass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<17,0>")));
                this.AovVentEquivalentDiameter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                // A step accessor: AovVentType gets the 3.4 step table and no number format.
                this.AovVentType = new ReadOnlyStepParameterAccessor<AovVentTypeStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 8, FapiParameterType.ClientInput), AovVentTypeStep_3_4.Steps), unknownStepCallback);
                // A number vector with ufix<7,0>. Number accessors take no unknown-step callback.
                this.AovVentTypeChar = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // EceFmax at ClientOutput index 1, a step vector read through
                // EceFmaxStep_3_4.Steps.
                this.EceFmax = new ReadOnlyStepVectorParameterAccessor<EceFmaxStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 1, FapiParameterType.ClientOutput), EceFmaxStep_3_4.Steps), unknownStepCallback);
                this.EceFmin = new ReadOnlyStepVectorParameterAccessor<EceFminStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 0, FapiParameterType.ClientOutput), EceFminStep_3_4.Steps), unknownStepCallback);
                // EceThrClosed at ClientOutput 3. Because Communication_3_4 has no setter for it,
                // this viewer is the only place that gives it a number format, ufix<6,0>.
                this.EceThrClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 3, FapiParameterType.ClientOutput), new NumberParameter("ufix<6,0>")));
                this.EceThrOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 2, FapiParameterType.ClientOutput), new NumberParameter("ufix<6,0>")));
                // ProductInput 15 with the 3.4 step table for Fmax.
                this.EffectiveCouplingEstimationFmax = new ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFmaxStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 15, FapiParameterType.ProductInput), EffectiveCouplingEstimationFmaxStep_3_4.Steps), unknownStepCallback);
                this.EffectiveCouplingEstimationFmin = new ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFminStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 14, FapiParameterType.ProductInput), EffectiveCouplingEstimationFminStep_3_4.Steps), unknownStepCallback);
                // ProductInput 17, and 16 on the next line, use ufix<6,0>, the same format the 3.4
                // setters pass.
                this.EffectiveCouplingEstimationThresholdClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 17, FapiParameterType.ProductInput), new NumberParameter("ufix<6,0>")));
                this.EffectiveCouplingEstimationThresholdOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 16, FapiParameterType.ProductInput), new NumberParameter("ufix<6,0>")));
                // ufix<7,0> at index 12. The count of 10 lives only in the Communication calls.
                this.IteReceiverTubeLengthFrequency = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 12, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                this.IteReceiverTubeLengthLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 11, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // A scalar number accessor at index 10 with ufix<7,0>.
                this.IteReceiverTubeLengthOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
            }

            /// <summary>
            /// Typed with AcpEarhookStep_3_4. Generic classes in C# are invariant, so this
            /// property's type is not interchangeable with the 3.0 viewer's, although both read
            /// (42, 0, ClientInput).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<AcpEarhookStep_3_4> AcpEarhook { get; }

            /// <summary>
            /// A step vector of 3.4 mapping steps. The accessor does not carry the 11-element
            /// count.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<AcpEarhookToTableMappingStep_3_4> AcpEarhookToTableMapping { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpEarMoldStep_3_4> AcpEarMold { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpHornStep_3_4> AcpHorn { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpLifeTubeLengthStep_3_4> AcpLifeTubeLength { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpVentStep_3_4> AcpVent { get; }

            /// <summary>
            /// A number accessor over ufix&lt;13,0&gt;, values 0 to 8191.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AovCornerFrequency { get; }

            public virtual ReadOnlyNumberParameterAccessor AovVentAcousticMass { get; }

            public virtual ReadOnlyNumberParameterAccessor AovVentEquivalentDiameter { get; }

            public virtual ReadOnlyStepParameterAccessor<AovVentTypeStep_3_4> AovVentType { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor AovVentTypeChar { get; }

            /// <summary>
            /// A ClientOutput step vector. It is read-only here, and Communication_3_4 has no
            /// writer for it either.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<EceFmaxStep_3_4> EceFmax { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EceFminStep_3_4> EceFmin { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EceThrClosed { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EceThrOpen { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFmaxStep_3_4> EffectiveCouplingEstimationFmax { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFminStep_3_4> EffectiveCouplingEstimationFmin { get; }

            /// <summary>
            /// The ProductInput 17 number vector: 2 elements, each 0 to 63.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor EffectiveCouplingEstimationThresholdClosed { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EffectiveCouplingEstimationThresholdOpen { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor IteReceiverTubeLengthFrequency { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor IteReceiverTubeLengthLevel { get; }

            /// <summary>
            /// The last of the 22 accessors in this viewer, the same set that SettingViewer_3_0
            /// has.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IteReceiverTubeLengthOffset { get; }
        }

        /// <summary>
        /// The entries are identical to 3.4. The mapping's rise to 12 elements shows only in the
        /// Communication calls, since these entries carry no count.
        /// </summary>
        public static class Parameters_6_0
        {
            /// <summary>
            /// The 6.0 table starts with the same (42, 0, ClientInput) as 3.0 and 3.4. None of its
            /// 22 entries changes index or type from 3.4.
            /// </summary>
            public static readonly FapiParameter AcpEarhook = new FapiParameter(
                    new NumericFapiParameterID(42, 0, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpEarhook"));
            public static readonly FapiParameter AcpEarhookToTableMapping = new FapiParameter(
                    new NumericFapiParameterID(42, 13, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpEarhookToTableMapping"));
            public static readonly FapiParameter AcpEarMold = new FapiParameter(
                    new NumericFapiParameterID(42, 1, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpEarMold"));
            public static readonly FapiParameter AcpHorn = new FapiParameter(
                    new NumericFapiParameterID(42, 4, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpHorn"));
            public static readonly FapiParameter AcpLifeTubeLength = new FapiParameter(
                    new NumericFapiParameterID(42, 3, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpLifeTubeLength"));
            public static readonly FapiParameter AcpVent = new FapiParameter(
                    new NumericFapiParameterID(42, 2, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpVent"));
            public static readonly FapiParameter AovCornerFrequency = new FapiParameter(
                    new NumericFapiParameterID(42, 5, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovCornerFrequency"));
            public static readonly FapiParameter AovVentAcousticMass = new FapiParameter(
                    new NumericFapiParameterID(42, 6, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentAcousticMass"));
            public static readonly FapiParameter AovVentEquivalentDiameter = new FapiParameter(
                    new NumericFapiParameterID(42, 7, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentEquivalentDiameter"));
            public static readonly FapiParameter AovVentType = new FapiParameter(
                    new NumericFapiParameterID(42, 8, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentType"));
            public static readonly FapiParameter AovVentTypeChar = new FapiParameter(
                    new NumericFapiParameterID(42, 9, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentTypeChar"));
            /// <summary>
            /// EceFmax is still ClientOutput 1. 6.0 adds no ClientOutput entry; AcpVentCategory
            /// comes only with 6.1.
            /// </summary>
            public static readonly FapiParameter EceFmax = new FapiParameter(
                    new NumericFapiParameterID(42, 1, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceFmax"));
            public static readonly FapiParameter EceFmin = new FapiParameter(
                    new NumericFapiParameterID(42, 0, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceFmin"));
            public static readonly FapiParameter EceThrClosed = new FapiParameter(
                    new NumericFapiParameterID(42, 3, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceThrClosed"));
            public static readonly FapiParameter EceThrOpen = new FapiParameter(
                    new NumericFapiParameterID(42, 2, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceThrOpen"));
            public static readonly FapiParameter EffectiveCouplingEstimationFmax = new FapiParameter(
                    new NumericFapiParameterID(42, 15, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationFmax"));
            public static readonly FapiParameter EffectiveCouplingEstimationFmin = new FapiParameter(
                    new NumericFapiParameterID(42, 14, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationFmin"));
            public static readonly FapiParameter EffectiveCouplingEstimationThresholdClosed = new FapiParameter(
                    new NumericFapiParameterID(42, 17, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationThresholdClosed"));
            public static readonly FapiParameter EffectiveCouplingEstimationThresholdOpen = new FapiParameter(
                    new NumericFapiParameterID(42, 16, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationThresholdOpen"));
            public static readonly FapiParameter IteReceiverTubeLengthFrequency = new FapiParameter(
                    new NumericFapiParameterID(42, 12, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "IteReceiverTubeLengthFrequency"));
            public static readonly FapiParameter IteReceiverTubeLengthLevel = new FapiParameter(
                    new NumericFapiParameterID(42, 11, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "IteReceiverTubeLengthLevel"));
            public static readonly FapiParameter IteReceiverTubeLengthOffset = new FapiParameter(
                    new NumericFapiParameterID(42, 10, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "IteReceiverTubeLengthOffset"));
        }

        /// <summary>
        /// Differs from Communication_3_4 only in the mapping vector count (12) and the _6_0 step
        /// types. All other indices, widths and formats are unchanged.
        /// </summary>
        [ImplementsService(
            Name = "AcousticCoupling",
            ID = 42,
            Version = "6.0",
            IsReleased = true)]
        public class Communication_6_0 : FapiCommunication
        {
            /// <summary>
            /// Same base and builder as the earlier versions. Each method returns
            /// Communication_6_0, so a chain started here stays on the 6.0 methods.
            /// </summary>
            public Communication_6_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Index 0, width 4, unchanged from 3.0.
            /// </summary>
            public virtual Communication_6_0 GetAcpEarhook()
            {
                this.RequestBuilder.ReadScalar(42, 0, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Accepts only AcpEarhookStep_6_0. Its ID must fit 4 bits, 0 to 15.
            /// </summary>
            public virtual Communication_6_0 SetAcpEarhook(AcpEarhookStep_6_0 acpEarhook)
            {
                this.RequestBuilder.WriteScalar(42, 0, 4, FapiParameterType.ClientInput, acpEarhook);
                return this;
            }

            public virtual Communication_6_0 GetAcpEarhookToTableMapping()
            {
                // From 6.0 on, the mapping vector holds 12 elements instead of the 11 used by 3.0
                // and 3.4. Index 13, element width 2 and the ProductInput type stay the same. Only
                // this count and the step type tell the versions apart. 12 × 2 gives 24 bits in
                // all, against 22 before.
                this.RequestBuilder.ReadVector(42, 13, 2, 12, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetAcpEarhookToTableMapping(uint vectorID)
            {
                // The element read carries the full count of 12, the same as the whole-vector
                // read. A 3.x count of 11 here would not match the 6.0 layout.
                this.RequestBuilder.ReadVectorElement(42, 13, 2, vectorID, 12, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// No count is passed, so the number of elements written comes only from the sequence.
            /// The reads in this version expect 12. A sequence built for a 3.x device has 11.
            /// </summary>
            public virtual Communication_6_0 SetAcpEarhookToTableMapping(IEnumerable<AcpEarhookToTableMappingStep_6_0> acpEarhookToTableMapping)
            {
                this.RequestBuilder.WriteVector(42, 13, 2, FapiParameterType.ProductInput, acpEarhookToTableMapping);
                return this;
            }

            public virtual Communication_6_0 SetAcpEarhookToTableMapping(uint vectorID, AcpEarhookToTableMappingStep_6_0 acpEarhookToTableMapping)
            {
                // The single-element write also passes the count of 12. The whole-vector write
                // above passes no count at all.
                this.RequestBuilder.WriteVectorElement(42, 13, 2, vectorID, 12, FapiParameterType.ProductInput, acpEarhookToTableMapping);
                return this;
            }

            /// <summary>
            /// An unchanged read of index 1, 4 bits.
            /// </summary>
            public virtual Communication_6_0 GetAcpEarMold()
            {
                this.RequestBuilder.ReadScalar(42, 1, 4, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_0 SetAcpEarMold(AcpEarMoldStep_6_0 acpEarMold)
            {
                this.RequestBuilder.WriteScalar(42, 1, 4, FapiParameterType.ClientInput, acpEarMold);
                return this;
            }

            /// <summary>
            /// AcpHorn at index 4, 4 bits, ClientInput. 6.0 still has no ClientOutput field at
            /// index 4.
            /// </summary>
            public virtual Communication_6_0 GetAcpHorn()
            {
                this.RequestBuilder.ReadScalar(42, 4, 4, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_0 SetAcpHorn(AcpHornStep_6_0 acpHorn)
            {
                this.RequestBuilder.WriteScalar(42, 4, 4, FapiParameterType.ClientInput, acpHorn);
                return this;
            }

            public virtual Communication_6_0 GetAcpLifeTubeLength()
            {
                this.RequestBuilder.ReadScalar(42, 3, 4, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_0 SetAcpLifeTubeLength(AcpLifeTubeLengthStep_6_0 acpLifeTubeLength)
            {
                this.RequestBuilder.WriteScalar(42, 3, 4, FapiParameterType.ClientInput, acpLifeTubeLength);
                return this;
            }

            /// <summary>
            /// 5 bits, 32 codes, the same as in every version.
            /// </summary>
            public virtual Communication_6_0 GetAcpVent()
            {
                this.RequestBuilder.ReadScalar(42, 2, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The write width of 5 matches the read.
            /// </summary>
            public virtual Communication_6_0 SetAcpVent(AcpVentStep_6_0 acpVent)
            {
                this.RequestBuilder.WriteScalar(42, 2, 5, FapiParameterType.ClientInput, acpVent);
                return this;
            }

            /// <summary>
            /// 13 bits, 0 to 8191.
            /// </summary>
            public virtual Communication_6_0 GetAovCornerFrequency()
            {
                this.RequestBuilder.ReadScalar(42, 5, 13, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// ufix&lt;13,0&gt;. For example, 8191.0 is the largest value that fits 13 bits.
            /// </summary>
            public virtual Communication_6_0 SetAovCornerFrequency(double aovCornerFrequency)
            {
                this.RequestBuilder.WriteScalar(
                    42,
                    5,
                    13,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<13,0>"),
                    aovCornerFrequency);
                return this;
            }

            /// <summary>
            /// Raw bits, up to 8191.
            /// </summary>
            public virtual Communication_6_0 SetRawAovCornerFrequency(uint aovCornerFrequency)
            {
                this.RequestBuilder.WriteRawScalar(42, 5, 13, FapiParameterType.ClientInput, aovCornerFrequency);
                return this;
            }

            /// <summary>
            /// 17 bits, unchanged.
            /// </summary>
            public virtual Communication_6_0 GetAovVentAcousticMass()
            {
                this.RequestBuilder.ReadScalar(42, 6, 17, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// ufix&lt;17,0&gt;: whole doubles map one to one onto raw values.
            /// </summary>
            public virtual Communication_6_0 SetAovVentAcousticMass(double aovVentAcousticMass)
            {
                this.RequestBuilder.WriteScalar(
                    42,
                    6,
                    17,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<17,0>"),
                    aovVentAcousticMass);
                return this;
            }

            public virtual Communication_6_0 SetRawAovVentAcousticMass(uint aovVentAcousticMass)
            {
                this.RequestBuilder.WriteRawScalar(42, 6, 17, FapiParameterType.ClientInput, aovVentAcousticMass);
                return this;
            }

            /// <summary>
            /// 6 bits, 0 to 63.
            /// </summary>
            public virtual Communication_6_0 GetAovVentEquivalentDiameter()
            {
                this.RequestBuilder.ReadScalar(42, 7, 6, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_0 SetAovVentEquivalentDiameter(double aovVentEquivalentDiameter)
            {
                this.RequestBuilder.WriteScalar(
                    42,
                    7,
                    6,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<6,0>"),
                    aovVentEquivalentDiameter);
                return this;
            }

            public virtual Communication_6_0 SetRawAovVentEquivalentDiameter(uint aovVentEquivalentDiameter)
            {
                this.RequestBuilder.WriteRawScalar(42, 7, 6, FapiParameterType.ClientInput, aovVentEquivalentDiameter);
                return this;
            }

            /// <summary>
            /// A 2-bit step field with 4 codes.
            /// </summary>
            public virtual Communication_6_0 GetAovVentType()
            {
                this.RequestBuilder.ReadScalar(42, 8, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes only AovVentTypeStep_6_0.
            /// </summary>
            public virtual Communication_6_0 SetAovVentType(AovVentTypeStep_6_0 aovVentType)
            {
                this.RequestBuilder.WriteScalar(42, 8, 2, FapiParameterType.ClientInput, aovVentType);
                return this;
            }

            /// <summary>
            /// A 7-bit × 2 vector, 14 bits in all.
            /// </summary>
            public virtual Communication_6_0 GetAovVentTypeChar()
            {
                this.RequestBuilder.ReadVector(42, 9, 7, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_0 GetAovVentTypeChar(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 9, 7, vectorID, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// ufix&lt;7,0&gt; per element. The sequence sets the count, while the reads use 2.
            /// </summary>
            public virtual Communication_6_0 SetAovVentTypeChar(IEnumerable<double> aovVentTypeChar)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    9,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    aovVentTypeChar);
                return this;
            }

            public virtual Communication_6_0 SetAovVentTypeChar(uint vectorID, double aovVentTypeChar)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    9,
                    7,
                    vectorID,
                    2,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    aovVentTypeChar);
                return this;
            }

            public virtual Communication_6_0 SetRawAovVentTypeChar(IEnumerable<uint> aovVentTypeChar)
            {
                this.RequestBuilder.WriteRawVector(42, 9, 7, FapiParameterType.ClientInput, aovVentTypeChar);
                return this;
            }

            public virtual Communication_6_0 SetRawAovVentTypeChar(uint vectorID, uint aovVentTypeChar)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 9, 7, vectorID, 2, FapiParameterType.ClientInput, aovVentTypeChar);
                return this;
            }

            /// <summary>
            /// ClientOutput vectors stay read-only in 6.0.
            /// </summary>
            public virtual Communication_6_0 GetEceFmax()
            {
                this.RequestBuilder.ReadVector(42, 1, 4, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetEceFmax(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 1, 4, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// 3 × 2 bits.
            /// </summary>
            public virtual Communication_6_0 GetEceFmin()
            {
                this.RequestBuilder.ReadVector(42, 0, 3, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetEceFmin(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 0, 3, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// 6 × 2 bits at ClientOutput 3.
            /// </summary>
            public virtual Communication_6_0 GetEceThrClosed()
            {
                this.RequestBuilder.ReadVector(42, 3, 6, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetEceThrClosed(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 3, 6, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetEceThrOpen()
            {
                this.RequestBuilder.ReadVector(42, 2, 6, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_0 GetEceThrOpen(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 2, 6, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// ProductInput 15: 4 × 2 = 8 bits.
            /// </summary>
            public virtual Communication_6_0 GetEffectiveCouplingEstimationFmax()
            {
                this.RequestBuilder.ReadVector(42, 15, 4, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetEffectiveCouplingEstimationFmax(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 15, 4, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Step values of 6.0. Each must fit 4 bits.
            /// </summary>
            public virtual Communication_6_0 SetEffectiveCouplingEstimationFmax(IEnumerable<EffectiveCouplingEstimationFmaxStep_6_0> effectiveCouplingEstimationFmax)
            {
                this.RequestBuilder.WriteVector(42, 15, 4, FapiParameterType.ProductInput, effectiveCouplingEstimationFmax);
                return this;
            }

            public virtual Communication_6_0 SetEffectiveCouplingEstimationFmax(uint vectorID, EffectiveCouplingEstimationFmaxStep_6_0 effectiveCouplingEstimationFmax)
            {
                this.RequestBuilder.WriteVectorElement(42, 15, 4, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationFmax);
                return this;
            }

            public virtual Communication_6_0 GetEffectiveCouplingEstimationFmin()
            {
                this.RequestBuilder.ReadVector(42, 14, 3, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetEffectiveCouplingEstimationFmin(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 14, 3, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// 6.0 Fmin steps, 3 bits each, so IDs 0 to 7.
            /// </summary>
            public virtual Communication_6_0 SetEffectiveCouplingEstimationFmin(IEnumerable<EffectiveCouplingEstimationFminStep_6_0> effectiveCouplingEstimationFmin)
            {
                this.RequestBuilder.WriteVector(42, 14, 3, FapiParameterType.ProductInput, effectiveCouplingEstimationFmin);
                return this;
            }

            public virtual Communication_6_0 SetEffectiveCouplingEstimationFmin(uint vectorID, EffectiveCouplingEstimationFminStep_6_0 effectiveCouplingEstimationFmin)
            {
                this.RequestBuilder.WriteVectorElement(42, 14, 3, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationFmin);
                return this;
            }

            /// <summary>
            /// ProductInput 17, 12 bits in all.
            /// </summary>
            public virtual Communication_6_0 GetEffectiveCouplingEstimationThresholdClosed()
            {
                this.RequestBuilder.ReadVector(42, 17, 6, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetEffectiveCouplingEstimationThresholdClosed(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 17, 6, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 SetEffectiveCouplingEstimationThresholdClosed(IEnumerable<double> effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    17,
                    6,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            public virtual Communication_6_0 SetEffectiveCouplingEstimationThresholdClosed(uint vectorID, double effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    17,
                    6,
                    vectorID,
                    2,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            /// <summary>
            /// A raw sequence for ThresholdClosed, at most 63 per element.
            /// </summary>
            public virtual Communication_6_0 SetRawEffectiveCouplingEstimationThresholdClosed(IEnumerable<uint> effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteRawVector(42, 17, 6, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            public virtual Communication_6_0 SetRawEffectiveCouplingEstimationThresholdClosed(uint vectorID, uint effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 17, 6, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            public virtual Communication_6_0 GetEffectiveCouplingEstimationThresholdOpen()
            {
                this.RequestBuilder.ReadVector(42, 16, 6, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_0 GetEffectiveCouplingEstimationThresholdOpen(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 16, 6, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ufix&lt;6,0&gt; per element for ThresholdOpen.
            /// </summary>
            public virtual Communication_6_0 SetEffectiveCouplingEstimationThresholdOpen(IEnumerable<double> effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    16,
                    6,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            public virtual Communication_6_0 SetEffectiveCouplingEstimationThresholdOpen(uint vectorID, double effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    16,
                    6,
                    vectorID,
                    2,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            public virtual Communication_6_0 SetRawEffectiveCouplingEstimationThresholdOpen(IEnumerable<uint> effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteRawVector(42, 16, 6, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            public virtual Communication_6_0 SetRawEffectiveCouplingEstimationThresholdOpen(uint vectorID, uint effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 16, 6, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            /// <summary>
            /// The Ite vectors keep 10 elements in 6.0. Only the mapping vector's count changed in
            /// this version.
            /// </summary>
            public virtual Communication_6_0 GetIteReceiverTubeLengthFrequency()
            {
                this.RequestBuilder.ReadVector(42, 12, 7, 10, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_0 GetIteReceiverTubeLengthFrequency(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 12, 7, vectorID, 10, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_0 SetIteReceiverTubeLengthFrequency(IEnumerable<double> iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    12,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthFrequency);
                return this;
            }

            public virtual Communication_6_0 SetIteReceiverTubeLengthFrequency(uint vectorID, double iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    12,
                    7,
                    vectorID,
                    10,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthFrequency);
                return this;
            }

            public virtual Communication_6_0 SetRawIteReceiverTubeLengthFrequency(IEnumerable<uint> iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteRawVector(42, 12, 7, FapiParameterType.ClientInput, iteReceiverTubeLengthFrequency);
                return this;
            }

            public virtual Communication_6_0 SetRawIteReceiverTubeLengthFrequency(uint vectorID, uint iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 12, 7, vectorID, 10, FapiParameterType.ClientInput, iteReceiverTubeLengthFrequency);
                return this;
            }

            public virtual Communication_6_0 GetIteReceiverTubeLengthLevel()
            {
                this.RequestBuilder.ReadVector(42, 11, 7, 10, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_0 GetIteReceiverTubeLengthLevel(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 11, 7, vectorID, 10, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_0 SetIteReceiverTubeLengthLevel(IEnumerable<double> iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    11,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthLevel);
                return this;
            }

            public virtual Communication_6_0 SetIteReceiverTubeLengthLevel(uint vectorID, double iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    11,
                    7,
                    vectorID,
                    10,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthLevel);
                return this;
            }

            public virtual Communication_6_0 SetRawIteReceiverTubeLengthLevel(IEnumerable<uint> iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteRawVector(42, 11, 7, FapiParameterType.ClientInput, iteReceiverTubeLengthLevel);
                return this;
            }

            public virtual Communication_6_0 SetRawIteReceiverTubeLengthLevel(uint vectorID, uint iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 11, 7, vectorID, 10, FapiParameterType.ClientInput, iteReceiverTubeLengthLevel);
                return this;
            }

            /// <summary>
            /// A scalar 7-bit read at index 10.
            /// </summary>
            public virtual Communication_6_0 GetIteReceiverTubeLengthOffset()
            {
                this.RequestBuilder.ReadScalar(42, 10, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_0 SetIteReceiverTubeLengthOffset(double iteReceiverTubeLengthOffset)
            {
                this.RequestBuilder.WriteScalar(
                    42,
                    10,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthOffset);
                return this;
            }

            /// <summary>
            /// The last method in the 6.0 class: a raw 7-bit write at index 10, at most 127.
            /// </summary>
            public virtual Communication_6_0 SetRawIteReceiverTubeLengthOffset(uint iteReceiverTubeLengthOffset)
            {
                this.RequestBuilder.WriteRawScalar(42, 10, 7, FapiParameterType.ClientInput, iteReceiverTubeLengthOffset);
                return this;
            }
        }

        /// <summary>
        /// Same attribute values as Communication_6_0. The accessor IDs and formats are unchanged
        /// from 3.4.
        /// </summary>
        [ImplementsService(
            Name = "AcousticCoupling",
            ID = 42,
            Version = "6.0",
            IsReleased = true)]
        public class SettingViewer_6_0 : FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback first and the request second, then hands them to the base in
            /// reverse order, the same as the 3.x viewers.
            /// </summary>
            public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // The 6.0 step table for AcpEarhook at (42, 0, ClientInput).
                this.AcpEarhook = new ReadOnlyStepParameterAccessor<AcpEarhookStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 0, FapiParameterType.ClientInput), AcpEarhookStep_6_0.Steps), unknownStepCallback);
                // The 6.0 step table for the 12-element mapping vector.
                this.AcpEarhookToTableMapping = new ReadOnlyStepVectorParameterAccessor<AcpEarhookToTableMappingStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 13, FapiParameterType.ProductInput), AcpEarhookToTableMappingStep_6_0.Steps), unknownStepCallback);
                this.AcpEarMold = new ReadOnlyStepParameterAccessor<AcpEarMoldStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 1, FapiParameterType.ClientInput), AcpEarMoldStep_6_0.Steps), unknownStepCallback);
                this.AcpHorn = new ReadOnlyStepParameterAccessor<AcpHornStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 4, FapiParameterType.ClientInput), AcpHornStep_6_0.Steps), unknownStepCallback);
                this.AcpLifeTubeLength = new ReadOnlyStepParameterAccessor<AcpLifeTubeLengthStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 3, FapiParameterType.ClientInput), AcpLifeTubeLengthStep_6_0.Steps), unknownStepCallback);
                this.AcpVent = new ReadOnlyStepParameterAccessor<AcpVentStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 2, FapiParameterType.ClientInput), AcpVentStep_6_0.Steps), unknownStepCallback);
                // ufix<13,0> for index 5, matching SetAovCornerFrequency in Communication_6_0.
                this.AovCornerFrequency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<13,0>")));
                this.AovVentAcousticMass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<17,0>")));
                this.AovVentEquivalentDiameter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                this.AovVentType = new ReadOnlyStepParameterAccessor<AovVentTypeStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 8, FapiParameterType.ClientInput), AovVentTypeStep_6_0.Steps), unknownStepCallback);
                this.AovVentTypeChar = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // EceFmax is read through EceFmaxStep_6_0.Steps. Each version has its own step
                // tables, even where index and width are unchanged.
                this.EceFmax = new ReadOnlyStepVectorParameterAccessor<EceFmaxStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 1, FapiParameterType.ClientOutput), EceFmaxStep_6_0.Steps), unknownStepCallback);
                this.EceFmin = new ReadOnlyStepVectorParameterAccessor<EceFminStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 0, FapiParameterType.ClientOutput), EceFminStep_6_0.Steps), unknownStepCallback);
                // EceThrClosed at ClientOutput 3, with ufix<6,0>.
                this.EceThrClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 3, FapiParameterType.ClientOutput), new NumberParameter("ufix<6,0>")));
                this.EceThrOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 2, FapiParameterType.ClientOutput), new NumberParameter("ufix<6,0>")));
                this.EffectiveCouplingEstimationFmax = new ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFmaxStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 15, FapiParameterType.ProductInput), EffectiveCouplingEstimationFmaxStep_6_0.Steps), unknownStepCallback);
                this.EffectiveCouplingEstimationFmin = new ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFminStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 14, FapiParameterType.ProductInput), EffectiveCouplingEstimationFminStep_6_0.Steps), unknownStepCallback);
                this.EffectiveCouplingEstimationThresholdClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 17, FapiParameterType.ProductInput), new NumberParameter("ufix<6,0>")));
                this.EffectiveCouplingEstimationThresholdOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 16, FapiParameterType.ProductInput), new NumberParameter("ufix<6,0>")));
                // The Ite vectors use ufix<7,0> and hold no count.
                this.IteReceiverTubeLengthFrequency = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 12, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                this.IteReceiverTubeLengthLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 11, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                this.IteReceiverTubeLengthOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
            }

            /// <summary>
            /// Typed with AcpEarhookStep_6_0, a different type from the 3.x accessor types.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<AcpEarhookStep_6_0> AcpEarhook { get; }

            /// <summary>
            /// A step vector for the 12-element 6.0 mapping. The accessor itself holds no count.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<AcpEarhookToTableMappingStep_6_0> AcpEarhookToTableMapping { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpEarMoldStep_6_0> AcpEarMold { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpHornStep_6_0> AcpHorn { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpLifeTubeLengthStep_6_0> AcpLifeTubeLength { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpVentStep_6_0> AcpVent { get; }

            /// <summary>
            /// ufix&lt;13,0&gt;, 0 to 8191.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AovCornerFrequency { get; }

            public virtual ReadOnlyNumberParameterAccessor AovVentAcousticMass { get; }

            public virtual ReadOnlyNumberParameterAccessor AovVentEquivalentDiameter { get; }

            public virtual ReadOnlyStepParameterAccessor<AovVentTypeStep_6_0> AovVentType { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor AovVentTypeChar { get; }

            /// <summary>
            /// A ClientOutput step vector, read-only.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<EceFmaxStep_6_0> EceFmax { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EceFminStep_6_0> EceFmin { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EceThrClosed { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EceThrOpen { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFmaxStep_6_0> EffectiveCouplingEstimationFmax { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFminStep_6_0> EffectiveCouplingEstimationFmin { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EffectiveCouplingEstimationThresholdClosed { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EffectiveCouplingEstimationThresholdOpen { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor IteReceiverTubeLengthFrequency { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor IteReceiverTubeLengthLevel { get; }

            /// <summary>
            /// The 6.0 viewer ends with the same 22 accessors as 3.4, with no AcpVentCategory.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IteReceiverTubeLengthOffset { get; }
        }

        /// <summary>
        /// The same as Parameters_6_0 plus AcpVentCategory. With 23 entries this is one more than
        /// each earlier version.
        /// </summary>
        public static class Parameters_6_1
        {
            /// <summary>
            /// Unchanged from 6.0 up to AcpVentCategory below.
            /// </summary>
            public static readonly FapiParameter AcpEarhook = new FapiParameter(
                    new NumericFapiParameterID(42, 0, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpEarhook"));
            public static readonly FapiParameter AcpEarhookToTableMapping = new FapiParameter(
                    new NumericFapiParameterID(42, 13, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpEarhookToTableMapping"));
            public static readonly FapiParameter AcpEarMold = new FapiParameter(
                    new NumericFapiParameterID(42, 1, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpEarMold"));
            public static readonly FapiParameter AcpHorn = new FapiParameter(
                    new NumericFapiParameterID(42, 4, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpHorn"));
            public static readonly FapiParameter AcpLifeTubeLength = new FapiParameter(
                    new NumericFapiParameterID(42, 3, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpLifeTubeLength"));
            public static readonly FapiParameter AcpVent = new FapiParameter(
                    new NumericFapiParameterID(42, 2, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpVent"));
            /// <summary>
            /// New in 6.1. Index 4 already belongs to AcpHorn, but AcpHorn is ClientInput and this
            /// entry is ClientOutput. The parameter type is therefore part of the identity. Copying
            /// the index without its type would address AcpHorn instead.
            /// </summary>
            public static readonly FapiParameter AcpVentCategory = new FapiParameter(
                    new NumericFapiParameterID(42, 4, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "AcpVentCategory"));
            /// <summary>
            /// From here on the 6.1 entries match 6.0 exactly. AcpVentCategory was inserted in name
            /// order, between AcpVent and AovCornerFrequency.
            /// </summary>
            public static readonly FapiParameter AovCornerFrequency = new FapiParameter(
                    new NumericFapiParameterID(42, 5, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovCornerFrequency"));
            public static readonly FapiParameter AovVentAcousticMass = new FapiParameter(
                    new NumericFapiParameterID(42, 6, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentAcousticMass"));
            public static readonly FapiParameter AovVentEquivalentDiameter = new FapiParameter(
                    new NumericFapiParameterID(42, 7, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentEquivalentDiameter"));
            public static readonly FapiParameter AovVentType = new FapiParameter(
                    new NumericFapiParameterID(42, 8, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentType"));
            public static readonly FapiParameter AovVentTypeChar = new FapiParameter(
                    new NumericFapiParameterID(42, 9, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "AovVentTypeChar"));
            public static readonly FapiParameter EceFmax = new FapiParameter(
                    new NumericFapiParameterID(42, 1, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceFmax"));
            public static readonly FapiParameter EceFmin = new FapiParameter(
                    new NumericFapiParameterID(42, 0, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceFmin"));
            public static readonly FapiParameter EceThrClosed = new FapiParameter(
                    new NumericFapiParameterID(42, 3, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceThrClosed"));
            public static readonly FapiParameter EceThrOpen = new FapiParameter(
                    new NumericFapiParameterID(42, 2, FapiParameterType.ClientOutput),
                    new NamedFapiParameterID("AcousticCoupling", "EceThrOpen"));
            public static readonly FapiParameter EffectiveCouplingEstimationFmax = new FapiParameter(
                    new NumericFapiParameterID(42, 15, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationFmax"));
            public static readonly FapiParameter EffectiveCouplingEstimationFmin = new FapiParameter(
                    new NumericFapiParameterID(42, 14, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationFmin"));
            public static readonly FapiParameter EffectiveCouplingEstimationThresholdClosed = new FapiParameter(
                    new NumericFapiParameterID(42, 17, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationThresholdClosed"));
            public static readonly FapiParameter EffectiveCouplingEstimationThresholdOpen = new FapiParameter(
                    new NumericFapiParameterID(42, 16, FapiParameterType.ProductInput),
                    new NamedFapiParameterID("AcousticCoupling", "EffectiveCouplingEstimationThresholdOpen"));
            public static readonly FapiParameter IteReceiverTubeLengthFrequency = new FapiParameter(
                    new NumericFapiParameterID(42, 12, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "IteReceiverTubeLengthFrequency"));
            public static readonly FapiParameter IteReceiverTubeLengthLevel = new FapiParameter(
                    new NumericFapiParameterID(42, 11, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "IteReceiverTubeLengthLevel"));
            /// <summary>
            /// Offset stays at ClientInput 10.
            /// </summary>
            public static readonly FapiParameter IteReceiverTubeLengthOffset = new FapiParameter(
                    new NumericFapiParameterID(42, 10, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("AcousticCoupling", "IteReceiverTubeLengthOffset"));
        }

        /// <summary>
        /// Marked IsReleased = false, unlike every earlier version. It matches the 6.0 calls,
        /// including the 12-element mapping, plus the new GetAcpVentCategory.
        /// </summary>
        [ImplementsService(
            Name = "AcousticCoupling",
            ID = 42,
            Version = "6.1",
            IsReleased = false)]
        public class Communication_6_1 : FapiCommunication
        {
            /// <summary>
            /// The attribute marks this version as unreleased. The constructor is the same as in
            /// the released versions.
            /// </summary>
            public Communication_6_1(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// The same read as 6.0: index 0, width 4.
            /// </summary>
            public virtual Communication_6_1 GetAcpEarhook()
            {
                this.RequestBuilder.ReadScalar(42, 0, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes only AcpEarhookStep_6_1.
            /// </summary>
            public virtual Communication_6_1 SetAcpEarhook(AcpEarhookStep_6_1 acpEarhook)
            {
                this.RequestBuilder.WriteScalar(42, 0, 4, FapiParameterType.ClientInput, acpEarhook);
                return this;
            }

            public virtual Communication_6_1 GetAcpEarhookToTableMapping()
            {
                // Keeps the 6.0 count of 12.
                this.RequestBuilder.ReadVector(42, 13, 2, 12, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_1 GetAcpEarhookToTableMapping(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 13, 2, vectorID, 12, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_1 SetAcpEarhookToTableMapping(IEnumerable<AcpEarhookToTableMappingStep_6_1> acpEarhookToTableMapping)
            {
                // No count is passed. The 6.1 reads expect 12 elements.
                this.RequestBuilder.WriteVector(42, 13, 2, FapiParameterType.ProductInput, acpEarhookToTableMapping);
                return this;
            }

            public virtual Communication_6_1 SetAcpEarhookToTableMapping(uint vectorID, AcpEarhookToTableMappingStep_6_1 acpEarhookToTableMapping)
            {
                // Count 12, as in the element read above.
                this.RequestBuilder.WriteVectorElement(42, 13, 2, vectorID, 12, FapiParameterType.ProductInput, acpEarhookToTableMapping);
                return this;
            }

            public virtual Communication_6_1 GetAcpEarMold()
            {
                this.RequestBuilder.ReadScalar(42, 1, 4, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 SetAcpEarMold(AcpEarMoldStep_6_1 acpEarMold)
            {
                this.RequestBuilder.WriteScalar(42, 1, 4, FapiParameterType.ClientInput, acpEarMold);
                return this;
            }

            /// <summary>
            /// AcpHorn keeps ClientInput index 4 with 4 bits. GetAcpVentCategory further down uses
            /// the same index 4 with ClientOutput and 2 bits.
            /// </summary>
            public virtual Communication_6_1 GetAcpHorn()
            {
                this.RequestBuilder.ReadScalar(42, 4, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes index 4 under ClientInput. It cannot reach AcpVentCategory, which has a
            /// different type and no setter.
            /// </summary>
            public virtual Communication_6_1 SetAcpHorn(AcpHornStep_6_1 acpHorn)
            {
                this.RequestBuilder.WriteScalar(42, 4, 4, FapiParameterType.ClientInput, acpHorn);
                return this;
            }

            public virtual Communication_6_1 GetAcpLifeTubeLength()
            {
                this.RequestBuilder.ReadScalar(42, 3, 4, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 SetAcpLifeTubeLength(AcpLifeTubeLengthStep_6_1 acpLifeTubeLength)
            {
                this.RequestBuilder.WriteScalar(42, 3, 4, FapiParameterType.ClientInput, acpLifeTubeLength);
                return this;
            }

            /// <summary>
            /// 5 bits, 32 codes.
            /// </summary>
            public virtual Communication_6_1 GetAcpVent()
            {
                this.RequestBuilder.ReadScalar(42, 2, 5, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 SetAcpVent(AcpVentStep_6_1 acpVent)
            {
                this.RequestBuilder.WriteScalar(42, 2, 5, FapiParameterType.ClientInput, acpVent);
                return this;
            }

            /// <summary>
            /// This getter exists only in 6.1. Like every ClientOutput parameter in this service it
            /// has no setter. Its width of 2 differs from AcpHorn's 4 at the same index 4, which is
            /// another sign that these are separate fields.
            /// </summary>
            public virtual Communication_6_1 GetAcpVentCategory()
            {
                this.RequestBuilder.ReadScalar(42, 4, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// 13 bits, unchanged across all four versions.
            /// </summary>
            public virtual Communication_6_1 GetAovCornerFrequency()
            {
                this.RequestBuilder.ReadScalar(42, 5, 13, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 SetAovCornerFrequency(double aovCornerFrequency)
            {
                this.RequestBuilder.WriteScalar(
                    42,
                    5,
                    13,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<13,0>"),
                    aovCornerFrequency);
                return this;
            }

            public virtual Communication_6_1 SetRawAovCornerFrequency(uint aovCornerFrequency)
            {
                this.RequestBuilder.WriteRawScalar(42, 5, 13, FapiParameterType.ClientInput, aovCornerFrequency);
                return this;
            }

            /// <summary>
            /// 17 bits.
            /// </summary>
            public virtual Communication_6_1 GetAovVentAcousticMass()
            {
                this.RequestBuilder.ReadScalar(42, 6, 17, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 SetAovVentAcousticMass(double aovVentAcousticMass)
            {
                this.RequestBuilder.WriteScalar(
                    42,
                    6,
                    17,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<17,0>"),
                    aovVentAcousticMass);
                return this;
            }

            public virtual Communication_6_1 SetRawAovVentAcousticMass(uint aovVentAcousticMass)
            {
                this.RequestBuilder.WriteRawScalar(42, 6, 17, FapiParameterType.ClientInput, aovVentAcousticMass);
                return this;
            }

            public virtual Communication_6_1 GetAovVentEquivalentDiameter()
            {
                this.RequestBuilder.ReadScalar(42, 7, 6, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 SetAovVentEquivalentDiameter(double aovVentEquivalentDiameter)
            {
                this.RequestBuilder.WriteScalar(
                    42,
                    7,
                    6,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<6,0>"),
                    aovVentEquivalentDiameter);
                return this;
            }

            public virtual Communication_6_1 SetRawAovVentEquivalentDiameter(uint aovVentEquivalentDiameter)
            {
                this.RequestBuilder.WriteRawScalar(42, 7, 6, FapiParameterType.ClientInput, aovVentEquivalentDiameter);
                return this;
            }

            /// <summary>
            /// 2 bits for AovVentType. That is the same width as the new AcpVentCategory, but at a
            /// different index (8, not 4) and a different type.
            /// </summary>
            public virtual Communication_6_1 GetAovVentType()
            {
                this.RequestBuilder.ReadScalar(42, 8, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 SetAovVentType(AovVentTypeStep_6_1 aovVentType)
            {
                this.RequestBuilder.WriteScalar(42, 8, 2, FapiParameterType.ClientInput, aovVentType);
                return this;
            }

            /// <summary>
            /// A vector of 14 bits in all.
            /// </summary>
            public virtual Communication_6_1 GetAovVentTypeChar()
            {
                this.RequestBuilder.ReadVector(42, 9, 7, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 GetAovVentTypeChar(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 9, 7, vectorID, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 SetAovVentTypeChar(IEnumerable<double> aovVentTypeChar)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    9,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    aovVentTypeChar);
                return this;
            }

            public virtual Communication_6_1 SetAovVentTypeChar(uint vectorID, double aovVentTypeChar)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    9,
                    7,
                    vectorID,
                    2,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    aovVentTypeChar);
                return this;
            }

            public virtual Communication_6_1 SetRawAovVentTypeChar(IEnumerable<uint> aovVentTypeChar)
            {
                this.RequestBuilder.WriteRawVector(42, 9, 7, FapiParameterType.ClientInput, aovVentTypeChar);
                return this;
            }

            public virtual Communication_6_1 SetRawAovVentTypeChar(uint vectorID, uint aovVentTypeChar)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 9, 7, vectorID, 2, FapiParameterType.ClientInput, aovVentTypeChar);
                return this;
            }

            /// <summary>
            /// 6.1 has five ClientOutput parameters, counting AcpVentCategory, and none of them has
            /// a setter.
            /// </summary>
            public virtual Communication_6_1 GetEceFmax()
            {
                this.RequestBuilder.ReadVector(42, 1, 4, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_1 GetEceFmax(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 1, 4, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_1 GetEceFmin()
            {
                this.RequestBuilder.ReadVector(42, 0, 3, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_1 GetEceFmin(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 0, 3, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_1 GetEceThrClosed()
            {
                this.RequestBuilder.ReadVector(42, 3, 6, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_1 GetEceThrClosed(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 3, 6, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_1 GetEceThrOpen()
            {
                this.RequestBuilder.ReadVector(42, 2, 6, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_6_1 GetEceThrOpen(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 2, 6, vectorID, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// ProductInput 15.
            /// </summary>
            public virtual Communication_6_1 GetEffectiveCouplingEstimationFmax()
            {
                this.RequestBuilder.ReadVector(42, 15, 4, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_1 GetEffectiveCouplingEstimationFmax(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 15, 4, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Accepts only the 6.1 step type.
            /// </summary>
            public virtual Communication_6_1 SetEffectiveCouplingEstimationFmax(IEnumerable<EffectiveCouplingEstimationFmaxStep_6_1> effectiveCouplingEstimationFmax)
            {
                this.RequestBuilder.WriteVector(42, 15, 4, FapiParameterType.ProductInput, effectiveCouplingEstimationFmax);
                return this;
            }

            public virtual Communication_6_1 SetEffectiveCouplingEstimationFmax(uint vectorID, EffectiveCouplingEstimationFmaxStep_6_1 effectiveCouplingEstimationFmax)
            {
                this.RequestBuilder.WriteVectorElement(42, 15, 4, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationFmax);
                return this;
            }

            public virtual Communication_6_1 GetEffectiveCouplingEstimationFmin()
            {
                this.RequestBuilder.ReadVector(42, 14, 3, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_1 GetEffectiveCouplingEstimationFmin(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 14, 3, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_1 SetEffectiveCouplingEstimationFmin(IEnumerable<EffectiveCouplingEstimationFminStep_6_1> effectiveCouplingEstimationFmin)
            {
                this.RequestBuilder.WriteVector(42, 14, 3, FapiParameterType.ProductInput, effectiveCouplingEstimationFmin);
                return this;
            }

            public virtual Communication_6_1 SetEffectiveCouplingEstimationFmin(uint vectorID, EffectiveCouplingEstimationFminStep_6_1 effectiveCouplingEstimationFmin)
            {
                this.RequestBuilder.WriteVectorElement(42, 14, 3, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationFmin);
                return this;
            }

            public virtual Communication_6_1 GetEffectiveCouplingEstimationThresholdClosed()
            {
                this.RequestBuilder.ReadVector(42, 17, 6, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_1 GetEffectiveCouplingEstimationThresholdClosed(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 17, 6, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ufix&lt;6,0&gt; per element.
            /// </summary>
            public virtual Communication_6_1 SetEffectiveCouplingEstimationThresholdClosed(IEnumerable<double> effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    17,
                    6,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            public virtual Communication_6_1 SetEffectiveCouplingEstimationThresholdClosed(uint vectorID, double effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    17,
                    6,
                    vectorID,
                    2,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            public virtual Communication_6_1 SetRawEffectiveCouplingEstimationThresholdClosed(IEnumerable<uint> effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteRawVector(42, 17, 6, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            public virtual Communication_6_1 SetRawEffectiveCouplingEstimationThresholdClosed(uint vectorID, uint effectiveCouplingEstimationThresholdClosed)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 17, 6, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdClosed);
                return this;
            }

            public virtual Communication_6_1 GetEffectiveCouplingEstimationThresholdOpen()
            {
                this.RequestBuilder.ReadVector(42, 16, 6, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_1 GetEffectiveCouplingEstimationThresholdOpen(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 16, 6, vectorID, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_6_1 SetEffectiveCouplingEstimationThresholdOpen(IEnumerable<double> effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    16,
                    6,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            public virtual Communication_6_1 SetEffectiveCouplingEstimationThresholdOpen(uint vectorID, double effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    16,
                    6,
                    vectorID,
                    2,
                    FapiParameterType.ProductInput,
                    new NumberParameter("ufix<6,0>"),
                    effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            public virtual Communication_6_1 SetRawEffectiveCouplingEstimationThresholdOpen(IEnumerable<uint> effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteRawVector(42, 16, 6, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            public virtual Communication_6_1 SetRawEffectiveCouplingEstimationThresholdOpen(uint vectorID, uint effectiveCouplingEstimationThresholdOpen)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 16, 6, vectorID, 2, FapiParameterType.ProductInput, effectiveCouplingEstimationThresholdOpen);
                return this;
            }

            /// <summary>
            /// 10 × 7 bits = 70.
            /// </summary>
            public virtual Communication_6_1 GetIteReceiverTubeLengthFrequency()
            {
                this.RequestBuilder.ReadVector(42, 12, 7, 10, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 GetIteReceiverTubeLengthFrequency(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 12, 7, vectorID, 10, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 SetIteReceiverTubeLengthFrequency(IEnumerable<double> iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    12,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthFrequency);
                return this;
            }

            public virtual Communication_6_1 SetIteReceiverTubeLengthFrequency(uint vectorID, double iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    12,
                    7,
                    vectorID,
                    10,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthFrequency);
                return this;
            }

            public virtual Communication_6_1 SetRawIteReceiverTubeLengthFrequency(IEnumerable<uint> iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteRawVector(42, 12, 7, FapiParameterType.ClientInput, iteReceiverTubeLengthFrequency);
                return this;
            }

            public virtual Communication_6_1 SetRawIteReceiverTubeLengthFrequency(uint vectorID, uint iteReceiverTubeLengthFrequency)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 12, 7, vectorID, 10, FapiParameterType.ClientInput, iteReceiverTubeLengthFrequency);
                return this;
            }

            public virtual Communication_6_1 GetIteReceiverTubeLengthLevel()
            {
                this.RequestBuilder.ReadVector(42, 11, 7, 10, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 GetIteReceiverTubeLengthLevel(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(42, 11, 7, vectorID, 10, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 SetIteReceiverTubeLengthLevel(IEnumerable<double> iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteVector(
                    42,
                    11,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthLevel);
                return this;
            }

            public virtual Communication_6_1 SetIteReceiverTubeLengthLevel(uint vectorID, double iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteVectorElement(
                    42,
                    11,
                    7,
                    vectorID,
                    10,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthLevel);
                return this;
            }

            public virtual Communication_6_1 SetRawIteReceiverTubeLengthLevel(IEnumerable<uint> iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteRawVector(42, 11, 7, FapiParameterType.ClientInput, iteReceiverTubeLengthLevel);
                return this;
            }

            public virtual Communication_6_1 SetRawIteReceiverTubeLengthLevel(uint vectorID, uint iteReceiverTubeLengthLevel)
            {
                this.RequestBuilder.WriteRawVectorElement(42, 11, 7, vectorID, 10, FapiParameterType.ClientInput, iteReceiverTubeLengthLevel);
                return this;
            }

            /// <summary>
            /// A scalar at index 10.
            /// </summary>
            public virtual Communication_6_1 GetIteReceiverTubeLengthOffset()
            {
                this.RequestBuilder.ReadScalar(42, 10, 7, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_6_1 SetIteReceiverTubeLengthOffset(double iteReceiverTubeLengthOffset)
            {
                this.RequestBuilder.WriteScalar(
                    42,
                    10,
                    7,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    iteReceiverTubeLengthOffset);
                return this;
            }

            /// <summary>
            /// The last method of the 6.1 class: a raw 7-bit write at index 10, at most 127.
            /// </summary>
            public virtual Communication_6_1 SetRawIteReceiverTubeLengthOffset(uint iteReceiverTubeLengthOffset)
            {
                this.RequestBuilder.WriteRawScalar(42, 10, 7, FapiParameterType.ClientInput, iteReceiverTubeLengthOffset);
                return this;
            }
        }

        /// <summary>
        /// Same attribute values as Communication_6_1, including IsReleased = false. This is the
        /// only viewer with AcpVentCategory.
        /// </summary>
        [ImplementsService(
            Name = "AcousticCoupling",
            ID = 42,
            Version = "6.1",
            IsReleased = false)]
        public class SettingViewer_6_1 : FapiSettingViewer
        {
            /// <summary>
            /// Callback first and request second, as in the other viewers.
            /// </summary>
            public SettingViewer_6_1(IUnknownStepCallback unknownStepCallback, global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Every step accessor here uses a _6_1 step table. The ID (42, 0, ClientInput)
                // matches Communication_6_1.
                this.AcpEarhook = new ReadOnlyStepParameterAccessor<AcpEarhookStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 0, FapiParameterType.ClientInput), AcpEarhookStep_6_1.Steps), unknownStepCallback);
                this.AcpEarhookToTableMapping = new ReadOnlyStepVectorParameterAccessor<AcpEarhookToTableMappingStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 13, FapiParameterType.ProductInput), AcpEarhookToTableMappingStep_6_1.Steps), unknownStepCallback);
                this.AcpEarMold = new ReadOnlyStepParameterAccessor<AcpEarMoldStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 1, FapiParameterType.ClientInput), AcpEarMoldStep_6_1.Steps), unknownStepCallback);
                this.AcpHorn = new ReadOnlyStepParameterAccessor<AcpHornStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 4, FapiParameterType.ClientInput), AcpHornStep_6_1.Steps), unknownStepCallback);
                this.AcpLifeTubeLength = new ReadOnlyStepParameterAccessor<AcpLifeTubeLengthStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 3, FapiParameterType.ClientInput), AcpLifeTubeLengthStep_6_1.Steps), unknownStepCallback);
                this.AcpVent = new ReadOnlyStepParameterAccessor<AcpVentStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 2, FapiParameterType.ClientInput), AcpVentStep_6_1.Steps), unknownStepCallback);
                // Only the 6.1 viewer has this accessor. The ClientOutput type is what keeps it
                // apart from AcpHorn, which sits at index 4 under ClientInput.
                this.AcpVentCategory = new ReadOnlyStepParameterAccessor<AcpVentCategoryStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 4, FapiParameterType.ClientOutput), AcpVentCategoryStep_6_1.Steps), unknownStepCallback);
                // ufix<13,0> at index 5, matching SetAovCornerFrequency in Communication_6_1.
                this.AovCornerFrequency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<13,0>")));
                this.AovVentAcousticMass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<17,0>")));
                this.AovVentEquivalentDiameter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                this.AovVentType = new ReadOnlyStepParameterAccessor<AovVentTypeStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 8, FapiParameterType.ClientInput), AovVentTypeStep_6_1.Steps), unknownStepCallback);
                this.AovVentTypeChar = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // EceFmax at ClientOutput 1, read through EceFmaxStep_6_1.Steps.
                this.EceFmax = new ReadOnlyStepVectorParameterAccessor<EceFmaxStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 1, FapiParameterType.ClientOutput), EceFmaxStep_6_1.Steps), unknownStepCallback);
                this.EceFmin = new ReadOnlyStepVectorParameterAccessor<EceFminStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 0, FapiParameterType.ClientOutput), EceFminStep_6_1.Steps), unknownStepCallback);
                this.EceThrClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 3, FapiParameterType.ClientOutput), new NumberParameter("ufix<6,0>")));
                this.EceThrOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 2, FapiParameterType.ClientOutput), new NumberParameter("ufix<6,0>")));
                this.EffectiveCouplingEstimationFmax = new ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFmaxStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 15, FapiParameterType.ProductInput), EffectiveCouplingEstimationFmaxStep_6_1.Steps), unknownStepCallback);
                this.EffectiveCouplingEstimationFmin = new ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFminStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 14, FapiParameterType.ProductInput), EffectiveCouplingEstimationFminStep_6_1.Steps), unknownStepCallback);
                this.EffectiveCouplingEstimationThresholdClosed = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 17, FapiParameterType.ProductInput), new NumberParameter("ufix<6,0>")));
                this.EffectiveCouplingEstimationThresholdOpen = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 16, FapiParameterType.ProductInput), new NumberParameter("ufix<6,0>")));
                this.IteReceiverTubeLengthFrequency = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 12, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                this.IteReceiverTubeLengthLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 11, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // The last of 23 accessors, one more than the earlier viewers because of
                // AcpVentCategory.
                this.IteReceiverTubeLengthOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(42, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
            }

            /// <summary>
            /// Typed with AcpEarhookStep_6_1, a different type from the 6.0 accessor.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<AcpEarhookStep_6_1> AcpEarhook { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<AcpEarhookToTableMappingStep_6_1> AcpEarhookToTableMapping { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpEarMoldStep_6_1> AcpEarMold { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpHornStep_6_1> AcpHorn { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpLifeTubeLengthStep_6_1> AcpLifeTubeLength { get; }

            public virtual ReadOnlyStepParameterAccessor<AcpVentStep_6_1> AcpVent { get; }

            /// <summary>
            /// Read-only like every viewer property. It is paired with no setter on the
            /// Communication side either, since the parameter is ClientOutput.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<AcpVentCategoryStep_6_1> AcpVentCategory { get; }

            /// <summary>
            /// ufix&lt;13,0&gt;, 0 to 8191.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AovCornerFrequency { get; }

            public virtual ReadOnlyNumberParameterAccessor AovVentAcousticMass { get; }

            public virtual ReadOnlyNumberParameterAccessor AovVentEquivalentDiameter { get; }

            public virtual ReadOnlyStepParameterAccessor<AovVentTypeStep_6_1> AovVentType { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor AovVentTypeChar { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EceFmaxStep_6_1> EceFmax { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EceFminStep_6_1> EceFmin { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EceThrClosed { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EceThrOpen { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFmaxStep_6_1> EffectiveCouplingEstimationFmax { get; }

            public virtual ReadOnlyStepVectorParameterAccessor<EffectiveCouplingEstimationFminStep_6_1> EffectiveCouplingEstimationFmin { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EffectiveCouplingEstimationThresholdClosed { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor EffectiveCouplingEstimationThresholdOpen { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor IteReceiverTubeLengthFrequency { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor IteReceiverTubeLengthLevel { get; }

            /// <summary>
            /// The scalar Ite accessor, with ufix&lt;7,0&gt;.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor IteReceiverTubeLengthOffset { get; }
        }
    }
}
