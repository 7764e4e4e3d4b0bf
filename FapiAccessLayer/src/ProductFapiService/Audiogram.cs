/*
 * Describes version 1.0 of service 14, named "Audiogram", in three forms: a table of parameter
 * descriptors, a fluent Communication_1_0 class that hands read and write operations to an
 * IFapiRequestBuilder, and a SettingViewer_1_0 that wraps an existing FapiRequest in typed
 * read-only accessors. All three find a parameter by the same literal triple: service 14, a
 * parameter number and FapiParameterType.ClientInput. Those numbers are repeated as literals, not
 * shared, so they must be kept in step by hand. Twelve parameters are covered: four number
 * vectors, a not-heard step vector for each of them, two yes/no flags and two timestamps.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Nests the descriptor table, the communication class and the viewer under one class, so
    /// callers reach them as Audiogram.Parameters_1_0, Audiogram.Communication_1_0 and
    /// Audiogram.SettingViewer_1_0. The not-heard step types come from the inherited configuration
    /// class.
    /// </summary>
    public class Audiogram : FapiAccessLayer.ProductFapiConfiguration.Audiogram
    {
        /// <summary>
        /// Name, ID and version here must match the ImplementsService attributes on both nested
        /// classes, which repeat "Audiogram", 14 and "1.0" as separate literals.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("Audiogram", 14, new Version(1, 0));

        /// <summary>
        /// Maps each parameter to its numeric and named identity. The numbering follows a pattern:
        /// each value vector n in 0..3 has its not-heard companion at n + 4, so AudiogramUcl at 2
        /// pairs with AudiogramUclNotHeard at 6. The flags sit at 8 and 9 and the timestamps at 10
        /// and 11.
        /// </summary>
        public static class Parameters_1_0
        {
            /// <summary>
            /// The numeric ID's first argument is the service ID 14 from Service. The named ID
            /// repeats the service name, so a lookup by either ID reaches the same descriptor.
            /// </summary>
            public static readonly FapiParameter AudiogramAc = new FapiParameter(new NumericFapiParameterID(14, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Audiogram", "AudiogramAc"));
            public static readonly FapiParameter AudiogramAcNotHeard = new FapiParameter(new NumericFapiParameterID(14, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Audiogram", "AudiogramAcNotHeard"));
            public static readonly FapiParameter AudiogramBc = new FapiParameter(new NumericFapiParameterID(14, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("Audiogram", "AudiogramBc"));
            public static readonly FapiParameter AudiogramBcNotHeard = new FapiParameter(new NumericFapiParameterID(14, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Audiogram", "AudiogramBcNotHeard"));
            /// <summary>
            /// Audiogram flags and timestamps take the even numbers 8 and 10, and their Insitugram
            /// counterparts take 9 and 11, so each pair stays adjacent.
            /// </summary>
            public static readonly FapiParameter AudiogramDataAvailable = new FapiParameter(new NumericFapiParameterID(14, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("Audiogram", "AudiogramDataAvailable"));
            public static readonly FapiParameter AudiogramTimestamp = new FapiParameter(new NumericFapiParameterID(14, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("Audiogram", "AudiogramTimestamp"));
            public static readonly FapiParameter AudiogramUcl = new FapiParameter(new NumericFapiParameterID(14, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("Audiogram", "AudiogramUcl"));
            public static readonly FapiParameter AudiogramUclNotHeard = new FapiParameter(new NumericFapiParameterID(14, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("Audiogram", "AudiogramUclNotHeard"));
            /// <summary>
            /// Insitugram is number 3, right after the three Audiogram vectors. Its reads and
            /// element writes in Communication_1_0 pass 9 where the Audiogram vectors pass 11.
            /// </summary>
            public static readonly FapiParameter Insitugram = new FapiParameter(new NumericFapiParameterID(14, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("Audiogram", "Insitugram"));
            public static readonly FapiParameter InsitugramDataAvailable = new FapiParameter(new NumericFapiParameterID(14, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("Audiogram", "InsitugramDataAvailable"));
            public static readonly FapiParameter InsitugramNotHeard = new FapiParameter(new NumericFapiParameterID(14, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("Audiogram", "InsitugramNotHeard"));
            public static readonly FapiParameter InsitugramTimestamp = new FapiParameter(new NumericFapiParameterID(14, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("Audiogram", "InsitugramTimestamp"));
        }

        /// <summary>
        /// Marks this class as the released implementation of the service. The attribute's Version
        /// string "1.0" corresponds to new Version(1, 0) in Service.
        /// </summary>
        [ImplementsService(Name = "Audiogram", ID = 14, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiCommunication
        {
            /// <summary>
            /// Holds no state of its own. Every method works through the RequestBuilder supplied
            /// here and passed to the base class, so all calls on one instance feed the same
            /// builder.
            /// </summary>
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Each Get/Set method calls RequestBuilder once and then returns this, so reads and
            /// writes for several parameters can be chained on one instance. The order of the
            /// chained calls is the order in which they reach the builder.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetAudiogramAc()
            {
                // The arguments are service 14, parameter 0, then 8, which matches the 8 in the
                // "fix<8,0>" format used by the setters. The next value, 11, is shared by every
                // Ac, Bc and Ucl vector read and element write. The Insitugram family passes 9 in
                // the same place.
                RequestBuilder.ReadVector(14, 0, 8, 11, FapiParameterType.ClientInput);

                return this;
            }
            /// <summary>
            /// Reads a single element chosen by vectorID. The value goes to ReadVectorElement
            /// unchecked, so range handling is left to the builder.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetAudiogramAc(uint vectorID)
            {
                // vectorID comes between the width 8 and the 11, unlike ReadVector, which has no
                // index.
                RequestBuilder.ReadVectorElement(14, 0, 8, vectorID, 11, FapiParameterType.ClientInput);

                return this;
            }
            /// <summary>
            /// Passes the doubles with a "fix&lt;8,0&gt;" NumberParameter, so the builder receives
            /// both the values and the format to encode them in. The same format object type is
            /// used by the viewer's AudiogramAc accessor for reading.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetAudiogramAc(IEnumerable<double> audiogramAc)
            {
                // WriteVector takes no 11 argument, while WriteVectorElement does, so the
                // whole-vector and element forms differ in arity and are not interchangeable.
                RequestBuilder.WriteVector(14, 0, 8, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), audiogramAc);

                return this;
            }
            /// <summary>
            /// Writes one element. It passes both the element index and the 11 together with the
            /// "fix&lt;8,0&gt;" format, mirroring GetAudiogramAc(uint).
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetAudiogramAc(uint vectorID, double audiogramAc)
            {
                RequestBuilder.WriteVectorElement(14, 0, 8, vectorID, 11, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), audiogramAc);

                return this;
            }
            /// <summary>
            /// The Raw variant passes uint values with no NumberParameter at all, unlike
            /// SetAudiogramAc. The caller supplies the values in whatever form WriteRawVector
            /// expects.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetRawAudiogramAc(IEnumerable<uint> audiogramAc)
            {
                RequestBuilder.WriteRawVector(14, 0, 8, FapiParameterType.ClientInput, audiogramAc);

                return this;
            }
            /// <summary>
            /// Element form of the raw write: the same index and 11 arguments as
            /// SetAudiogramAc(uint, double), but a uint value and no format.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetRawAudiogramAc(uint vectorID, uint audiogramAc)
            {
                RequestBuilder.WriteRawVectorElement(14, 0, 8, vectorID, 11, FapiParameterType.ClientInput, audiogramAc);

                return this;
            }
            /// <summary>
            /// Not-heard vectors pass 1 where the number vectors pass 8. Their values are step
            /// types rather than doubles, so no NumberParameter appears in their reads or writes.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetAudiogramAcNotHeard()
            {
                RequestBuilder.ReadVector(14, 4, 1, 11, FapiParameterType.ClientInput);

                return this;
            }
            public virtual Audiogram.Communication_1_0 GetAudiogramAcNotHeard(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(14, 4, 1, vectorID, 11, FapiParameterType.ClientInput);

                return this;
            }
            /// <summary>
            /// Step values go to WriteVector without a format object. The step type itself is
            /// passed through the generic argument, and there is no Raw variant for not-heard
            /// vectors.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetAudiogramAcNotHeard(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramAcNotHeardStep_1_0> audiogramAcNotHeard)
            {
                RequestBuilder.WriteVector(14, 4, 1, FapiParameterType.ClientInput, audiogramAcNotHeard);

                return this;
            }
            /// <summary>
            /// Element write for the not-heard vector. It reuses 11 because this vector pairs with
            /// the Audiogram Ac vector, not with the Insitugram.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetAudiogramAcNotHeard(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramAcNotHeardStep_1_0 audiogramAcNotHeard)
            {
                RequestBuilder.WriteVectorElement(14, 4, 1, vectorID, 11, FapiParameterType.ClientInput, audiogramAcNotHeard);

                return this;
            }
            /// <summary>
            /// The bone-conduction counterpart of GetAudiogramAc. Only the parameter number
            /// changes, from 0 to 1, and every other argument is the same.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetAudiogramBc()
            {
                RequestBuilder.ReadVector(14, 1, 8, 11, FapiParameterType.ClientInput);

                return this;
            }
            public virtual Audiogram.Communication_1_0 GetAudiogramBc(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(14, 1, 8, vectorID, 11, FapiParameterType.ClientInput);

                return this;
            }
            /// <summary>
            /// Uses the same "fix&lt;8,0&gt;" format as Ac and Ucl, so one encoding is shared by
            /// all four number vectors, Insitugram included.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetAudiogramBc(IEnumerable<double> audiogramBc)
            {
                RequestBuilder.WriteVector(14, 1, 8, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), audiogramBc);

                return this;
            }
            public virtual Audiogram.Communication_1_0 SetAudiogramBc(uint vectorID, double audiogramBc)
            {
                RequestBuilder.WriteVectorElement(14, 1, 8, vectorID, 11, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), audiogramBc);

                return this;
            }
            /// <summary>
            /// Raw whole-vector write for parameter 1. As with the Ac raw form, no format is given.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetRawAudiogramBc(IEnumerable<uint> audiogramBc)
            {
                RequestBuilder.WriteRawVector(14, 1, 8, FapiParameterType.ClientInput, audiogramBc);

                return this;
            }
            public virtual Audiogram.Communication_1_0 SetRawAudiogramBc(uint vectorID, uint audiogramBc)
            {
                RequestBuilder.WriteRawVectorElement(14, 1, 8, vectorID, 11, FapiParameterType.ClientInput, audiogramBc);

                return this;
            }
            /// <summary>
            /// Parameter 5 is Bc's not-heard companion (1 + 4). It is read with width 1 and the
            /// Audiogram 11.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetAudiogramBcNotHeard()
            {
                RequestBuilder.ReadVector(14, 5, 1, 11, FapiParameterType.ClientInput);

                return this;
            }
            public virtual Audiogram.Communication_1_0 GetAudiogramBcNotHeard(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(14, 5, 1, vectorID, 11, FapiParameterType.ClientInput);

                return this;
            }
            public virtual Audiogram.Communication_1_0 SetAudiogramBcNotHeard(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramBcNotHeardStep_1_0> audiogramBcNotHeard)
            {
                RequestBuilder.WriteVector(14, 5, 1, FapiParameterType.ClientInput, audiogramBcNotHeard);

                return this;
            }
            public virtual Audiogram.Communication_1_0 SetAudiogramBcNotHeard(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramBcNotHeardStep_1_0 audiogramBcNotHeard)
            {
                RequestBuilder.WriteVectorElement(14, 5, 1, vectorID, 11, FapiParameterType.ClientInput, audiogramBcNotHeard);

                return this;
            }
            /// <summary>
            /// Scalars use ReadScalar, which takes neither an index nor the 11/9 argument. The flag
            /// is read with width 1, like the not-heard steps.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetAudiogramDataAvailable()
            {
                RequestBuilder.ReadScalar(14, 8, 1, FapiParameterType.ClientInput);

                return this;
            }
            /// <summary>
            /// Takes a YesNoStep, so only its defined steps can be written, and none of the Raw or
            /// format overloads exist. The viewer reads it back through YesNoStep.Steps.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetAudiogramDataAvailable(YesNoStep audiogramDataAvailable)
            {
                RequestBuilder.WriteScalar(14, 8, 1, FapiParameterType.ClientInput, audiogramDataAvailable);

                return this;
            }
            /// <summary>
            /// The timestamp is read with width 32, matching the 32 in "ufix&lt;32,0&gt;" used by
            /// its setter.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetAudiogramTimestamp()
            {
                RequestBuilder.ReadScalar(14, 10, 32, FapiParameterType.ClientInput);

                return this;
            }
            /// <summary>
            /// Accepts a double encoded with "ufix&lt;32,0&gt;". Whether a value outside that
            /// format's range is rejected or clipped is decided by the builder, not here.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetAudiogramTimestamp(double audiogramTimestamp)
            {
                RequestBuilder.WriteScalar(14, 10, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), audiogramTimestamp);

                return this;
            }
            /// <summary>
            /// A uint is exactly 32 bits wide, which matches the width 32 passed to WriteRawScalar,
            /// so any uint value fits the field unchanged.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetRawAudiogramTimestamp(uint audiogramTimestamp)
            {
                RequestBuilder.WriteRawScalar(14, 10, 32, FapiParameterType.ClientInput, audiogramTimestamp);

                return this;
            }
            /// <summary>
            /// Parameter 2 follows the same read pattern as Ac (0) and Bc (1), with width 8 and 11.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetAudiogramUcl()
            {
                RequestBuilder.ReadVector(14, 2, 8, 11, FapiParameterType.ClientInput);

                return this;
            }
            public virtual Audiogram.Communication_1_0 GetAudiogramUcl(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(14, 2, 8, vectorID, 11, FapiParameterType.ClientInput);

                return this;
            }
            /// <summary>
            /// Same "fix&lt;8,0&gt;" encoding as the other number vectors. Only the parameter
            /// number 2 distinguishes it.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetAudiogramUcl(IEnumerable<double> audiogramUcl)
            {
                RequestBuilder.WriteVector(14, 2, 8, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), audiogramUcl);

                return this;
            }
            public virtual Audiogram.Communication_1_0 SetAudiogramUcl(uint vectorID, double audiogramUcl)
            {
                RequestBuilder.WriteVectorElement(14, 2, 8, vectorID, 11, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), audiogramUcl);

                return this;
            }
            public virtual Audiogram.Communication_1_0 SetRawAudiogramUcl(IEnumerable<uint> audiogramUcl)
            {
                RequestBuilder.WriteRawVector(14, 2, 8, FapiParameterType.ClientInput, audiogramUcl);

                return this;
            }
            public virtual Audiogram.Communication_1_0 SetRawAudiogramUcl(uint vectorID, uint audiogramUcl)
            {
                RequestBuilder.WriteRawVectorElement(14, 2, 8, vectorID, 11, FapiParameterType.ClientInput, audiogramUcl);

                return this;
            }
            /// <summary>
            /// Parameter 6 pairs with Ucl (2 + 4) and keeps 11 because it belongs to the Audiogram
            /// group.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetAudiogramUclNotHeard()
            {
                RequestBuilder.ReadVector(14, 6, 1, 11, FapiParameterType.ClientInput);

                return this;
            }
            public virtual Audiogram.Communication_1_0 GetAudiogramUclNotHeard(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(14, 6, 1, vectorID, 11, FapiParameterType.ClientInput);

                return this;
            }
            public virtual Audiogram.Communication_1_0 SetAudiogramUclNotHeard(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramUclNotHeardStep_1_0> audiogramUclNotHeard)
            {
                RequestBuilder.WriteVector(14, 6, 1, FapiParameterType.ClientInput, audiogramUclNotHeard);

                return this;
            }
            public virtual Audiogram.Communication_1_0 SetAudiogramUclNotHeard(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramUclNotHeardStep_1_0 audiogramUclNotHeard)
            {
                RequestBuilder.WriteVectorElement(14, 6, 1, vectorID, 11, FapiParameterType.ClientInput, audiogramUclNotHeard);

                return this;
            }
            /// <summary>
            /// The Insitugram read passes 9 instead of 11, so if that value changes, every
            /// Insitugram and InsitugramNotHeard call must change with it.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetInsitugram()
            {
                RequestBuilder.ReadVector(14, 3, 8, 9, FapiParameterType.ClientInput);

                return this;
            }
            public virtual Audiogram.Communication_1_0 GetInsitugram(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(14, 3, 8, vectorID, 9, FapiParameterType.ClientInput);

                return this;
            }
            /// <summary>
            /// Whole-vector write with the shared "fix&lt;8,0&gt;" format. As with the other
            /// WriteVector calls, the 9 is not passed.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetInsitugram(IEnumerable<double> insitugram)
            {
                RequestBuilder.WriteVector(14, 3, 8, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), insitugram);

                return this;
            }
            /// <summary>
            /// The element write passes vectorID and then 9, the Insitugram counterpart of the 11
            /// used by the Audiogram element writes.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetInsitugram(uint vectorID, double insitugram)
            {
                RequestBuilder.WriteVectorElement(14, 3, 8, vectorID, 9, FapiParameterType.ClientInput, new NumberParameter("fix<8,0>"), insitugram);

                return this;
            }
            /// <summary>
            /// Raw write of parameter 3 without a format. It mirrors SetRawAudiogramAc apart from
            /// the parameter number.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetRawInsitugram(IEnumerable<uint> insitugram)
            {
                RequestBuilder.WriteRawVector(14, 3, 8, FapiParameterType.ClientInput, insitugram);

                return this;
            }
            public virtual Audiogram.Communication_1_0 SetRawInsitugram(uint vectorID, uint insitugram)
            {
                RequestBuilder.WriteRawVectorElement(14, 3, 8, vectorID, 9, FapiParameterType.ClientInput, insitugram);

                return this;
            }
            /// <summary>
            /// Flag at parameter 9, read with width 1 like the Audiogram flag at 8.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetInsitugramDataAvailable()
            {
                RequestBuilder.ReadScalar(14, 9, 1, FapiParameterType.ClientInput);

                return this;
            }
            public virtual Audiogram.Communication_1_0 SetInsitugramDataAvailable(YesNoStep insitugramDataAvailable)
            {
                RequestBuilder.WriteScalar(14, 9, 1, FapiParameterType.ClientInput, insitugramDataAvailable);

                return this;
            }
            /// <summary>
            /// Parameter 7 is Insitugram's not-heard companion (3 + 4), so it uses 9 rather than
            /// 11.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetInsitugramNotHeard()
            {
                RequestBuilder.ReadVector(14, 7, 1, 9, FapiParameterType.ClientInput);

                return this;
            }
            public virtual Audiogram.Communication_1_0 GetInsitugramNotHeard(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(14, 7, 1, vectorID, 9, FapiParameterType.ClientInput);

                return this;
            }
            /// <summary>
            /// Writes InsitugramNotHeardStep_1_0 values. The viewer decodes this same step type
            /// through its Steps table.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetInsitugramNotHeard(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Audiogram.InsitugramNotHeardStep_1_0> insitugramNotHeard)
            {
                RequestBuilder.WriteVector(14, 7, 1, FapiParameterType.ClientInput, insitugramNotHeard);

                return this;
            }
            public virtual Audiogram.Communication_1_0 SetInsitugramNotHeard(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Audiogram.InsitugramNotHeardStep_1_0 insitugramNotHeard)
            {
                RequestBuilder.WriteVectorElement(14, 7, 1, vectorID, 9, FapiParameterType.ClientInput, insitugramNotHeard);

                return this;
            }
            /// <summary>
            /// Timestamp at parameter 11, width 32, and the same scalar pattern as the Audiogram
            /// timestamp at 10.
            /// </summary>
            public virtual Audiogram.Communication_1_0 GetInsitugramTimestamp()
            {
                RequestBuilder.ReadScalar(14, 11, 32, FapiParameterType.ClientInput);

                return this;
            }
            /// <summary>
            /// Encodes the double with the same "ufix&lt;32,0&gt;" format as SetAudiogramTimestamp
            /// and the viewer's InsitugramTimestamp accessor.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetInsitugramTimestamp(double insitugramTimestamp)
            {
                RequestBuilder.WriteScalar(14, 11, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), insitugramTimestamp);

                return this;
            }
            /// <summary>
            /// Raw 32-bit form of the Insitugram timestamp, with no format object.
            /// </summary>
            public virtual Audiogram.Communication_1_0 SetRawInsitugramTimestamp(uint insitugramTimestamp)
            {
                RequestBuilder.WriteRawScalar(14, 11, 32, FapiParameterType.ClientInput, insitugramTimestamp);

                return this;
            }
        }

        /// <summary>
        /// Same service identity as Communication_1_0. The viewer reads values out of a FapiRequest
        /// that already exists instead of building operations.
        /// </summary>
        [ImplementsService(Name = "Audiogram", ID = 14, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first and the request second, but passes them to
            /// the base in the opposite order. Every accessor is created here from the same
            /// fapiRequest.
            /// </summary>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Each accessor wraps a FapiRequestParameterAccessor that pairs the request with
                // one numeric ID and a decoder. Number vectors get the same "fix<8,0>" format
                // their setters use.
                AudiogramAc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(14, 0, FapiParameterType.ClientInput), new NumberParameter("fix<8,0>")));
                // Step accessors take the step type's Steps table instead of a NumberParameter,
                // plus unknownStepCallback. Only step-based accessors receive that callback;
                // number accessors do not.
                AudiogramAcNotHeard = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramAcNotHeardStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(14, 4, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramAcNotHeardStep_1_0.Steps), unknownStepCallback);
                AudiogramBc = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(14, 1, FapiParameterType.ClientInput), new NumberParameter("fix<8,0>")));
                AudiogramBcNotHeard = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramBcNotHeardStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(14, 5, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramBcNotHeardStep_1_0.Steps), unknownStepCallback);
                // A scalar step accessor for parameter 8, decoded with YesNoStep.Steps, the same
                // type SetAudiogramDataAvailable writes.
                AudiogramDataAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(14, 8, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // A scalar number accessor that decodes parameter 10 with "ufix<32,0>", matching
                // both timestamp setters.
                AudiogramTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(14, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                AudiogramUcl = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(14, 2, FapiParameterType.ClientInput), new NumberParameter("fix<8,0>")));
                AudiogramUclNotHeard = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramUclNotHeardStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(14, 6, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramUclNotHeardStep_1_0.Steps), unknownStepCallback);
                // Insitugram uses parameter 3 and the shared "fix<8,0>" format. The 9 used by
                // Communication_1_0 has no counterpart in the accessor constructors.
                Insitugram = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(14, 3, FapiParameterType.ClientInput), new NumberParameter("fix<8,0>")));
                // The Insitugram flag at 9 uses the same YesNoStep table and callback as the
                // Audiogram flag at 8.
                InsitugramDataAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(14, 9, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                InsitugramNotHeard = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Audiogram.InsitugramNotHeardStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(14, 7, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Audiogram.InsitugramNotHeardStep_1_0.Steps), unknownStepCallback);
                // Last accessor. Together with the other eleven it covers every entry in
                // Parameters_1_0 once, using the same numbers.
                InsitugramTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(14, 11, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
            }

            /// <summary>
            /// The properties are get-only and set only in the constructor, so each viewer is tied
            /// to the one request it was built with. They are virtual so that derived classes can
            /// override them.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor AudiogramAc { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramAcNotHeardStep_1_0> AudiogramAcNotHeard { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor AudiogramBc { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramBcNotHeardStep_1_0> AudiogramBcNotHeard { get; }
            /// <summary>
            /// Scalar accessor types (ReadOnlyStepParameterAccessor,
            /// ReadOnlyNumberParameterAccessor) are used for the flags and timestamps. The vector
            /// types are used for the other eight parameters.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> AudiogramDataAvailable { get; }
            public virtual ReadOnlyNumberParameterAccessor AudiogramTimestamp { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor AudiogramUcl { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Audiogram.AudiogramUclNotHeardStep_1_0> AudiogramUclNotHeard { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor Insitugram { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> InsitugramDataAvailable { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Audiogram.InsitugramNotHeardStep_1_0> InsitugramNotHeard { get; }
            /// <summary>
            /// Its type matches AudiogramTimestamp, since both timestamps share the
            /// "ufix&lt;32,0&gt;" number format.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor InsitugramTimestamp { get; }
        }
    }
}
