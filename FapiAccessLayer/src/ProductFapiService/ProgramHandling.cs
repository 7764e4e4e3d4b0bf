/*
 * Describes one device service, with ID 26 and version 2.2, in three matching forms: static
 * parameter descriptors, a fluent request builder, and a read-only viewer over one finished
 * request. Parameters_2_2 pairs each parameter's numeric ID (service, index, parameter type) with
 * a named ID. Communication_2_2 turns each get or set into a read or write call on the injected
 * request builder and returns itself, so calls can be chained. SettingViewer_2_2 wraps one
 * FapiRequest in typed accessors that read the same IDs back out. Nothing here checks that the
 * three forms agree on index, parameter type and value format, so an edit to one parameter has to
 * be made in all three places.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Extends the configuration-side ProgramHandling, where the nested step types
    /// NumberOfActiveProgramsStep_2_2 and RfProgramCategoryIdStep_2_2 are declared. C# lets a
    /// nested type of a base class be named through the derived class, so
    /// ProgramHandling.NumberOfActiveProgramsStep_2_2 and the fully qualified
    /// FapiAccessLayer.ProductFapiConfiguration.ProgramHandling.NumberOfActiveProgramsStep_2_2 used
    /// further down are one and the same type.
    /// </summary>
    public class ProgramHandling : FapiAccessLayer.ProductFapiConfiguration.ProgramHandling
    {
        /// <summary>
        /// Identity of the service: the name, the ID 26 and version 2.2. The ImplementsService
        /// attributes on both nested classes repeat these values. The first argument of every
        /// NumericFapiParameterID and every builder call also repeats the 26, and each
        /// NamedFapiParameterID repeats the name. Changing the values here does not change those
        /// literals, so they would fall out of step.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("ProgramHandling", 26u, new Version("2.2"));

        /// <summary>
        /// Holds one descriptor for each parameter of version 2.2. Each descriptor links a numeric
        /// ID to a named ID, so either form leads to the same parameter. In each numeric ID, the
        /// second argument is the index within service 26 and the third is the parameter type. The
        /// type is part of the identity, because index 0 appears twice below, once under each of
        /// two types.
        /// </summary>
        public static class Parameters_2_2
        {
            /// <summary>
            /// Index 11, ClientInput. In Communication_2_2 and SettingViewer_2_2 this is a
            /// YesNoStep value that is read and written separately for each program.
            /// </summary>
            public static readonly FapiParameter ComplementaryListeningSituationActive = new FapiParameter(
                new NumericFapiParameterID(26u, 11u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "ComplementaryListeningSituationActive"));
            
            /// <summary>
            /// Index 0 under ClientOutputStatus. NumberOfActivePrograms also uses index 0 but under
            /// ClientInput, so the two IDs differ only in their parameter type. Giving both the
            /// same type would make them collide.
            /// </summary>
            public static readonly FapiParameter CurrentHearingProgram = new FapiParameter(
                new NumericFapiParameterID(26u, 0u, FapiParameterType.ClientOutputStatus),
                new NamedFapiParameterID("ProgramHandling", "CurrentHearingProgram"));
            
            /// <summary>
            /// Index 10. The builder and the viewer both treat it as a program-dependent number in
            /// the ufix&lt;7,0&gt; format.
            /// </summary>
            public static readonly FapiParameter ListeningSituation = new FapiParameter(
                new NumericFapiParameterID(26u, 10u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "ListeningSituation"));
            
            /// <summary>
            /// Index 12. Like index 11, the other classes handle it as a program-dependent
            /// YesNoStep.
            /// </summary>
            public static readonly FapiParameter ListSitModified = new FapiParameter(
                new NumericFapiParameterID(26u, 12u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "ListSitModified"));
            
            /// <summary>
            /// Index 0 under ClientInput. It is kept apart from CurrentHearingProgram only by its
            /// parameter type.
            /// </summary>
            public static readonly FapiParameter NumberOfActivePrograms = new FapiParameter(
                new NumericFapiParameterID(26u, 0u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "NumberOfActivePrograms"));
            
            /// <summary>
            /// Index 9. The builder and viewer handle it as a vector of RfProgramCategoryIdStep_2_2
            /// steps.
            /// </summary>
            public static readonly FapiParameter RfProgramCategoryId = new FapiParameter(
                new NumericFapiParameterID(26u, 9u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "RfProgramCategoryId"));
            
            /// <summary>
            /// Index 13. The builder and viewer handle it as a vector of YesNoStep values.
            /// </summary>
            public static readonly FapiParameter RfProgramNameHasBeenUserDefined = new FapiParameter(
                new NumericFapiParameterID(26u, 13u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "RfProgramNameHasBeenUserDefined"));
            
            /// <summary>
            /// The six RfProgramNameHp parameters take indices 3 to 8 in order, so RfProgramNameHpN
            /// sits at index N + 2. For example, Hp1 is at 3 and Hp4 is at 6.
            /// </summary>
            public static readonly FapiParameter RfProgramNameHp1 = new FapiParameter(
                new NumericFapiParameterID(26u, 3u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "RfProgramNameHp1"));
            
            public static readonly FapiParameter RfProgramNameHp2 = new FapiParameter(
                new NumericFapiParameterID(26u, 4u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "RfProgramNameHp2"));
            
            public static readonly FapiParameter RfProgramNameHp3 = new FapiParameter(
                new NumericFapiParameterID(26u, 5u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "RfProgramNameHp3"));
            
            public static readonly FapiParameter RfProgramNameHp4 = new FapiParameter(
                new NumericFapiParameterID(26u, 6u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "RfProgramNameHp4"));
            
            public static readonly FapiParameter RfProgramNameHp5 = new FapiParameter(
                new NumericFapiParameterID(26u, 7u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "RfProgramNameHp5"));
            
            public static readonly FapiParameter RfProgramNameHp6 = new FapiParameter(
                new NumericFapiParameterID(26u, 8u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "RfProgramNameHp6"));
            
            /// <summary>
            /// Index 2. Together with TvTransmitterProgram at index 1, it is one of the two
            /// YesNoStep vectors that fill the low indices after index 0.
            /// </summary>
            public static readonly FapiParameter TcoilProgram = new FapiParameter(
                new NumericFapiParameterID(26u, 2u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "TcoilProgram"));
            
            /// <summary>
            /// Index 1, the lowest index used under ClientInput apart from NumberOfActivePrograms
            /// at 0.
            /// </summary>
            public static readonly FapiParameter TvTransmitterProgram = new FapiParameter(
                new NumericFapiParameterID(26u, 1u, FapiParameterType.ClientInput),
                new NamedFapiParameterID("ProgramHandling", "TvTransmitterProgram"));
        } // Parameters_2_2
        
        /// <summary>
        /// Registers the builder below under the same name, ID and version as Service, and marks it
        /// as released. These literals must stay equal to Service and to the 26u inside each
        /// method. Nothing ties them together at compile time.
        /// </summary>
        [ImplementsService(Name = "ProgramHandling",
            ID = 26,
            Version = "2.2",
            IsReleased = true)]
        public class Communication_2_2
            : FapiCommunication
        {
            /// <summary>
            /// Passes the request builder to FapiCommunication. Every method below reaches it
            /// through RequestBuilder and records exactly one read or write there, so what each
            /// call actually does depends on that builder.
            /// </summary>
            public Communication_2_2(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }
            
            /// <summary>
            /// Reads index 11 for the given program. The third argument is 1, the value every
            /// YesNoStep parameter in this class passes in that position. The program argument
            /// selects which program's copy is read.
            /// </summary>
            public virtual Communication_2_2 GetComplementaryListeningSituationActive(int program)
            {
                RequestBuilder.ReadScalar(26u,
                    11u,
                    1u,
                    FapiParameterType.ClientInput,
                    program);
                // Returning this lets calls be chained, for example
                // GetCurrentHearingProgram().GetNumberOfActivePrograms(). Both calls land on the
                // same builder in the order they were made.
                return this;
            }

            /// <summary>
            /// The builder call takes the program before the value, which is the reverse of this
            /// method's own parameter order. Any new per-program setter has to keep that order in
            /// the call, or the two arguments are swapped. No NumberParameter is passed here, which
            /// holds for every write of a step type.
            /// </summary>
            public virtual Communication_2_2 SetComplementaryListeningSituationActive(YesNoStep complementaryListeningSituationActive, int program)
            {
                RequestBuilder.WriteScalar(26u,
                    11u,
                    1u,
                    FapiParameterType.ClientInput,
                    program,
                    complementaryListeningSituationActive);
                return this;
            }
            
            /// <summary>
            /// Reads index 0 under ClientOutputStatus with no program argument, so there is one
            /// value rather than a copy per program. The 3 equals the N in the ufix&lt;3,0&gt;
            /// format that SettingViewer_2_2 uses to decode this parameter. This is the only read
            /// in the class that uses ClientOutputStatus.
            /// </summary>
            public virtual Communication_2_2 GetCurrentHearingProgram()
            {
                RequestBuilder.ReadScalar(26u,
                    0u,
                    3u,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Reads index 10 for one program. The 7 matches the 7 in ufix&lt;7,0&gt;, which both
            /// the setter below and the viewer use for this parameter.
            /// </summary>
            public virtual Communication_2_2 GetListeningSituation(int program)
            {
                RequestBuilder.ReadScalar(26u,
                    10u,
                    7u,
                    FapiParameterType.ClientInput,
                    program);
                return this;
            }

            /// <summary>
            /// Writes a double and passes the builder the ufix&lt;7,0&gt; format it needs to encode
            /// the value. The call order is format, then program, then value. The program still
            /// comes before the value, as in the step setters.
            /// </summary>
            public virtual Communication_2_2 SetListeningSituation(double listeningSituation, int program)
            {
                RequestBuilder.WriteScalar(26u,
                    10u,
                    7u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<7,0>"),
                    program,
                    listeningSituation);
                return this;
            }

            /// <summary>
            /// Bypasses the format: it passes a uint and no NumberParameter to WriteRawScalar. A
            /// caller that already holds the encoded value can send it directly. Only the
            /// number-typed parameters have raw setters, and none of the step-typed ones do.
            /// </summary>
            public virtual Communication_2_2 SetRawListeningSituation(uint listeningSituation, int program)
            {
                RequestBuilder.WriteRawScalar(26u,
                    10u,
                    7u,
                    FapiParameterType.ClientInput,
                    program,
                    listeningSituation);
                return this;
            }
            
            /// <summary>
            /// Reads index 12 for one program, using the same layout as
            /// GetComplementaryListeningSituationActive but a different index.
            /// </summary>
            public virtual Communication_2_2 GetListSitModified(int program)
            {
                RequestBuilder.ReadScalar(26u,
                    12u,
                    1u,
                    FapiParameterType.ClientInput,
                    program);
                return this;
            }

            /// <summary>
            /// Writes a YesNoStep for one program. As at index 11, the builder receives the program
            /// before the value.
            /// </summary>
            public virtual Communication_2_2 SetListSitModified(YesNoStep listSitModified, int program)
            {
                RequestBuilder.WriteScalar(26u,
                    12u,
                    1u,
                    FapiParameterType.ClientInput,
                    program,
                    listSitModified);
                return this;
            }
            
            /// <summary>
            /// The first three arguments are the same as in GetCurrentHearingProgram (26, 0, 3).
            /// Only ClientInput instead of ClientOutputStatus makes this a different parameter, so
            /// that last argument must not be changed carelessly.
            /// </summary>
            public virtual Communication_2_2 GetNumberOfActivePrograms()
            {
                RequestBuilder.ReadScalar(26u,
                    0u,
                    3u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes one NumberOfActiveProgramsStep_2_2 with no program argument, matching the
            /// read above. The step type itself defines the allowed values, so no format is passed.
            /// </summary>
            public virtual Communication_2_2 SetNumberOfActivePrograms(ProgramHandling.NumberOfActiveProgramsStep_2_2 numberOfActivePrograms)
            {
                RequestBuilder.WriteScalar(26u,
                    0u,
                    3u,
                    FapiParameterType.ClientInput,
                    numberOfActivePrograms);
                return this;
            }
            
            /// <summary>
            /// Reads the whole vector at index 9. The fourth argument, 6, is also passed after
            /// vectorID by the element overloads below. A change to that count therefore has to be
            /// made in the read, the element read and the element write of this parameter.
            /// </summary>
            public virtual Communication_2_2 GetRfProgramCategoryId()
            {
                RequestBuilder.ReadVector(26u,
                    9u,
                    4u,
                    6u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Reads one element of the index-9 vector. The vectorID is forwarded as given,
            /// together with the same count of 6 used by the whole-vector read.
            /// </summary>
            public virtual Communication_2_2 GetRfProgramCategoryId(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(26u,
                    9u,
                    4u,
                    vectorID,
                    6u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes the whole vector from any sequence of category steps. Unlike the reads and
            /// the element writes, WriteVector receives no count of 6, so the sequence and the
            /// builder alone decide how many elements are written.
            /// </summary>
            public virtual Communication_2_2 SetRfProgramCategoryId(IEnumerable<ProgramHandling.RfProgramCategoryIdStep_2_2> rfProgramCategoryId)
            {
                RequestBuilder.WriteVector(26u,
                    9u,
                    4u,
                    FapiParameterType.ClientInput,
                    rfProgramCategoryId);
                return this;
            }

            /// <summary>
            /// Writes one element. The call order is the vectorID, then the count of 6, then the
            /// parameter type, then the step value. The count sits in the same slot as in the
            /// element read.
            /// </summary>
            public virtual Communication_2_2 SetRfProgramCategoryId(uint vectorID, ProgramHandling.RfProgramCategoryIdStep_2_2 rfProgramCategoryId)
            {
                RequestBuilder.WriteVectorElement(26u,
                    9u,
                    4u,
                    vectorID,
                    6u,
                    FapiParameterType.ClientInput,
                    rfProgramCategoryId);
                return this;
            }
            
            /// <summary>
            /// Reads the whole index-13 vector, using the YesNoStep layout: 1 in the third slot and
            /// a count of 6.
            /// </summary>
            public virtual Communication_2_2 GetRfProgramNameHasBeenUserDefined()
            {
                RequestBuilder.ReadVector(26u,
                    13u,
                    1u,
                    6u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Reads one element of index 13, passing vectorID before the count of 6, as every
            /// element call in this class does.
            /// </summary>
            public virtual Communication_2_2 GetRfProgramNameHasBeenUserDefined(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(26u,
                    13u,
                    1u,
                    vectorID,
                    6u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes all of index 13 from a YesNoStep sequence. As with every whole-vector write,
            /// no count is passed.
            /// </summary>
            public virtual Communication_2_2 SetRfProgramNameHasBeenUserDefined(IEnumerable<YesNoStep> rfProgramNameHasBeenUserDefined)
            {
                RequestBuilder.WriteVector(26u,
                    13u,
                    1u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHasBeenUserDefined);
                return this;
            }

            /// <summary>
            /// Writes a single YesNoStep at vectorID within index 13.
            /// </summary>
            public virtual Communication_2_2 SetRfProgramNameHasBeenUserDefined(uint vectorID, YesNoStep rfProgramNameHasBeenUserDefined)
            {
                RequestBuilder.WriteVectorElement(26u,
                    13u,
                    1u,
                    vectorID,
                    6u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHasBeenUserDefined);
                return this;
            }
            
            /// <summary>
            /// Reads the whole index-3 vector. The 8 matches the ufix&lt;8,0&gt; format used by the
            /// setters and the viewer, and the count is 30 rather than the 6 that every other
            /// vector parameter here uses. Each RfProgramNameHp parameter offers the same set of
            /// calls: whole and element reads, formatted writes, and raw writes.
            /// </summary>
            public virtual Communication_2_2 GetRfProgramNameHp1()
            {
                RequestBuilder.ReadVector(26u,
                    3u,
                    8u,
                    30u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Reads one element of index 3. The count passed after vectorID is 30, not 6, which is
            /// easy to get wrong when copying a method from the shorter vectors.
            /// </summary>
            public virtual Communication_2_2 GetRfProgramNameHp1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(26u,
                    3u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes the whole index-3 vector from doubles, which the builder encodes using
            /// ufix&lt;8,0&gt;. The format comes before the values in the call.
            /// </summary>
            public virtual Communication_2_2 SetRfProgramNameHp1(IEnumerable<double> rfProgramNameHp1)
            {
                RequestBuilder.WriteVector(26u,
                    3u,
                    8u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    rfProgramNameHp1);
                return this;
            }

            /// <summary>
            /// Writes one double at vectorID in index 3. The order is vectorID, count 30, parameter
            /// type, format, then value.
            /// </summary>
            public virtual Communication_2_2 SetRfProgramNameHp1(uint vectorID, double rfProgramNameHp1)
            {
                RequestBuilder.WriteVectorElement(26u,
                    3u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    rfProgramNameHp1);
                return this;
            }

            /// <summary>
            /// Raw counterpart of the whole-vector write: it passes uint values with no format, so
            /// they reach the builder already encoded.
            /// </summary>
            public virtual Communication_2_2 SetRawRfProgramNameHp1(IEnumerable<uint> rfProgramNameHp1)
            {
                RequestBuilder.WriteRawVector(26u,
                    3u,
                    8u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHp1);
                return this;
            }

            /// <summary>
            /// Raw counterpart of the element write. It keeps the count of 30 but drops the
            /// ufix&lt;8,0&gt; format.
            /// </summary>
            public virtual Communication_2_2 SetRawRfProgramNameHp1(uint vectorID, uint rfProgramNameHp1)
            {
                RequestBuilder.WriteRawVectorElement(26u,
                    3u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHp1);
                return this;
            }
            
            /// <summary>
            /// Same layout as Hp1, at index 4. Only the second argument differs from the Hp1
            /// methods.
            /// </summary>
            public virtual Communication_2_2 GetRfProgramNameHp2()
            {
                RequestBuilder.ReadVector(26u,
                    4u,
                    8u,
                    30u,
                    FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_2 GetRfProgramNameHp2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(26u,
                    4u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes Hp2 from doubles using ufix&lt;8,0&gt;, with no count, like every
            /// whole-vector write.
            /// </summary>
            public virtual Communication_2_2 SetRfProgramNameHp2(IEnumerable<double> rfProgramNameHp2)
            {
                RequestBuilder.WriteVector(26u,
                    4u,
                    8u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    rfProgramNameHp2);
                return this;
            }

            /// <summary>
            /// Element write for Hp2 at index 4, using the count of 30 and the ufix&lt;8,0&gt;
            /// format.
            /// </summary>
            public virtual Communication_2_2 SetRfProgramNameHp2(uint vectorID, double rfProgramNameHp2)
            {
                RequestBuilder.WriteVectorElement(26u,
                    4u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    rfProgramNameHp2);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for Hp2, with neither a format nor a count.
            /// </summary>
            public virtual Communication_2_2 SetRawRfProgramNameHp2(IEnumerable<uint> rfProgramNameHp2)
            {
                RequestBuilder.WriteRawVector(26u,
                    4u,
                    8u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHp2);
                return this;
            }

            public virtual Communication_2_2 SetRawRfProgramNameHp2(uint vectorID, uint rfProgramNameHp2)
            {
                RequestBuilder.WriteRawVectorElement(26u,
                    4u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHp2);
                return this;
            }
            
            /// <summary>
            /// Same layout as Hp1, at index 5.
            /// </summary>
            public virtual Communication_2_2 GetRfProgramNameHp3()
            {
                RequestBuilder.ReadVector(26u,
                    5u,
                    8u,
                    30u,
                    FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_2 GetRfProgramNameHp3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(26u,
                    5u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for Hp3, encoded using ufix&lt;8,0&gt;.
            /// </summary>
            public virtual Communication_2_2 SetRfProgramNameHp3(IEnumerable<double> rfProgramNameHp3)
            {
                RequestBuilder.WriteVector(26u,
                    5u,
                    8u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    rfProgramNameHp3);
                return this;
            }

            public virtual Communication_2_2 SetRfProgramNameHp3(uint vectorID, double rfProgramNameHp3)
            {
                RequestBuilder.WriteVectorElement(26u,
                    5u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    rfProgramNameHp3);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for Hp3 at index 5.
            /// </summary>
            public virtual Communication_2_2 SetRawRfProgramNameHp3(IEnumerable<uint> rfProgramNameHp3)
            {
                RequestBuilder.WriteRawVector(26u,
                    5u,
                    8u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHp3);
                return this;
            }

            public virtual Communication_2_2 SetRawRfProgramNameHp3(uint vectorID, uint rfProgramNameHp3)
            {
                RequestBuilder.WriteRawVectorElement(26u,
                    5u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHp3);
                return this;
            }
            
            /// <summary>
            /// Same layout as Hp1, at index 6.
            /// </summary>
            public virtual Communication_2_2 GetRfProgramNameHp4()
            {
                RequestBuilder.ReadVector(26u,
                    6u,
                    8u,
                    30u,
                    FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_2 GetRfProgramNameHp4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(26u,
                    6u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for Hp4, encoded using ufix&lt;8,0&gt;.
            /// </summary>
            public virtual Communication_2_2 SetRfProgramNameHp4(IEnumerable<double> rfProgramNameHp4)
            {
                RequestBuilder.WriteVector(26u,
                    6u,
                    8u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    rfProgramNameHp4);
                return this;
            }

            public virtual Communication_2_2 SetRfProgramNameHp4(uint vectorID, double rfProgramNameHp4)
            {
                RequestBuilder.WriteVectorElement(26u,
                    6u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    rfProgramNameHp4);
                return this;
            }

            public virtual Communication_2_2 SetRawRfProgramNameHp4(IEnumerable<uint> rfProgramNameHp4)
            {
                RequestBuilder.WriteRawVector(26u,
                    6u,
                    8u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHp4);
                return this;
            }

            /// <summary>
            /// Raw element write for Hp4. It keeps the count of 30 and passes the uint with no
            /// format.
            /// </summary>
            public virtual Communication_2_2 SetRawRfProgramNameHp4(uint vectorID, uint rfProgramNameHp4)
            {
                RequestBuilder.WriteRawVectorElement(26u,
                    6u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHp4);
                return this;
            }
            
            /// <summary>
            /// Same layout as Hp1, at index 7.
            /// </summary>
            public virtual Communication_2_2 GetRfProgramNameHp5()
            {
                RequestBuilder.ReadVector(26u,
                    7u,
                    8u,
                    30u,
                    FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_2 GetRfProgramNameHp5(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(26u,
                    7u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Whole-vector write for Hp5, encoded using ufix&lt;8,0&gt;.
            /// </summary>
            public virtual Communication_2_2 SetRfProgramNameHp5(IEnumerable<double> rfProgramNameHp5)
            {
                RequestBuilder.WriteVector(26u,
                    7u,
                    8u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    rfProgramNameHp5);
                return this;
            }

            public virtual Communication_2_2 SetRfProgramNameHp5(uint vectorID, double rfProgramNameHp5)
            {
                RequestBuilder.WriteVectorElement(26u,
                    7u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    rfProgramNameHp5);
                return this;
            }

            public virtual Communication_2_2 SetRawRfProgramNameHp5(IEnumerable<uint> rfProgramNameHp5)
            {
                RequestBuilder.WriteRawVector(26u,
                    7u,
                    8u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHp5);
                return this;
            }

            public virtual Communication_2_2 SetRawRfProgramNameHp5(uint vectorID, uint rfProgramNameHp5)
            {
                RequestBuilder.WriteRawVectorElement(26u,
                    7u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHp5);
                return this;
            }
            
            /// <summary>
            /// Same layout as Hp1, at index 8, the last of the six name vectors.
            /// </summary>
            public virtual Communication_2_2 GetRfProgramNameHp6()
            {
                RequestBuilder.ReadVector(26u,
                    8u,
                    8u,
                    30u,
                    FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_2 GetRfProgramNameHp6(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(26u,
                    8u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_2_2 SetRfProgramNameHp6(IEnumerable<double> rfProgramNameHp6)
            {
                RequestBuilder.WriteVector(26u,
                    8u,
                    8u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    rfProgramNameHp6);
                return this;
            }

            /// <summary>
            /// Element write for Hp6. The index 8 in the second slot is the only thing that tells
            /// it apart from the matching Hp1 to Hp5 setters.
            /// </summary>
            public virtual Communication_2_2 SetRfProgramNameHp6(uint vectorID, double rfProgramNameHp6)
            {
                RequestBuilder.WriteVectorElement(26u,
                    8u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput,
                    new NumberParameter("ufix<8,0>"),
                    rfProgramNameHp6);
                return this;
            }

            public virtual Communication_2_2 SetRawRfProgramNameHp6(IEnumerable<uint> rfProgramNameHp6)
            {
                RequestBuilder.WriteRawVector(26u,
                    8u,
                    8u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHp6);
                return this;
            }

            public virtual Communication_2_2 SetRawRfProgramNameHp6(uint vectorID, uint rfProgramNameHp6)
            {
                RequestBuilder.WriteRawVectorElement(26u,
                    8u,
                    8u,
                    vectorID,
                    30u,
                    FapiParameterType.ClientInput,
                    rfProgramNameHp6);
                return this;
            }
            
            /// <summary>
            /// Reads the whole index-2 vector, using the YesNoStep layout of 1 and a count of 6
            /// shared with indices 1 and 13.
            /// </summary>
            public virtual Communication_2_2 GetTcoilProgram()
            {
                RequestBuilder.ReadVector(26u,
                    2u,
                    1u,
                    6u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Reads one element of index 2, with vectorID followed by the count of 6.
            /// </summary>
            public virtual Communication_2_2 GetTcoilProgram(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(26u,
                    2u,
                    1u,
                    vectorID,
                    6u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes all of index 2 from a YesNoStep sequence, passing no count.
            /// </summary>
            public virtual Communication_2_2 SetTcoilProgram(IEnumerable<YesNoStep> tcoilProgram)
            {
                RequestBuilder.WriteVector(26u,
                    2u,
                    1u,
                    FapiParameterType.ClientInput,
                    tcoilProgram);
                return this;
            }

            /// <summary>
            /// Writes one YesNoStep at vectorID within index 2.
            /// </summary>
            public virtual Communication_2_2 SetTcoilProgram(uint vectorID, YesNoStep tcoilProgram)
            {
                RequestBuilder.WriteVectorElement(26u,
                    2u,
                    1u,
                    vectorID,
                    6u,
                    FapiParameterType.ClientInput,
                    tcoilProgram);
                return this;
            }
            
            /// <summary>
            /// Reads the whole index-1 vector. It has the same shape as TcoilProgram one index
            /// lower.
            /// </summary>
            public virtual Communication_2_2 GetTvTransmitterProgram()
            {
                RequestBuilder.ReadVector(26u,
                    1u,
                    1u,
                    6u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Reads one element of index 1.
            /// </summary>
            public virtual Communication_2_2 GetTvTransmitterProgram(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(26u,
                    1u,
                    1u,
                    vectorID,
                    6u,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes all of index 1 from a YesNoStep sequence.
            /// </summary>
            public virtual Communication_2_2 SetTvTransmitterProgram(IEnumerable<YesNoStep> tvTransmitterProgram)
            {
                RequestBuilder.WriteVector(26u,
                    1u,
                    1u,
                    FapiParameterType.ClientInput,
                    tvTransmitterProgram);
                return this;
            }

            /// <summary>
            /// Writes one YesNoStep at vectorID within index 1. This is the last builder method,
            /// and like every other one it returns this.
            /// </summary>
            public virtual Communication_2_2 SetTvTransmitterProgram(uint vectorID, YesNoStep tvTransmitterProgram)
            {
                RequestBuilder.WriteVectorElement(26u,
                    1u,
                    1u,
                    vectorID,
                    6u,
                    FapiParameterType.ClientInput,
                    tvTransmitterProgram);
                return this;
            }
        } // Communication_2_2

        /// <summary>
        /// Registers the viewer under the same name, ID, version and release flag as
        /// Communication_2_2 and Service. These values must also be kept equal by hand.
        /// </summary>
        [ImplementsService(Name = "ProgramHandling",
            ID = 26,
            Version = "2.2",
            IsReleased = true)]
        public class SettingViewer_2_2
            : FapiSettingViewer
        {
            /// <summary>
            /// Three kinds of accessor are used. Program-dependent accessors cover the three
            /// scalars that the builder reads with a program argument. Plain scalar accessors cover
            /// the two scalars read without one. Vector accessors cover the ten vectors. All the
            /// properties are get-only and are set once in the constructor.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> ComplementaryListeningSituationActive { get; }
            public virtual ReadOnlyNumberParameterAccessor CurrentHearingProgram { get; }
            public virtual ReadOnlyProgramDependentNumberParameterAccessor ListeningSituation { get; }
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoStep> ListSitModified { get; }
            /// <summary>
            /// Scalar step accessor, because NumberOfActivePrograms is read and written without a
            /// program argument.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProgramHandling.NumberOfActiveProgramsStep_2_2> NumberOfActivePrograms { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ProgramHandling.RfProgramCategoryIdStep_2_2> RfProgramCategoryId { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<YesNoStep> RfProgramNameHasBeenUserDefined { get; }
            /// <summary>
            /// The six name vectors are number accessors rather than step accessors, matching the
            /// double-based setters in Communication_2_2.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp4 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp5 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp6 { get; }
            /// <summary>
            /// TcoilProgram and TvTransmitterProgram are YesNoStep vectors, like
            /// RfProgramNameHasBeenUserDefined.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<YesNoStep> TcoilProgram { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<YesNoStep> TvTransmitterProgram { get; }
        
            /// <summary>
            /// Builds every accessor over the same fapiRequest, so all of them read from that one
            /// request. The base constructor receives the same two arguments in the opposite order:
            /// the request first, then the callback.
            /// </summary>
            public SettingViewer_2_2(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // A step accessor is given the step table, here YesNoStep.Steps, and also
                // unknownStepCallback. Number accessors get a NumberParameter format instead and
                // no callback. Index 11 under ClientInput matches the builder and the descriptor.
                ComplementaryListeningSituationActive = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 11u, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // Decodes using ufix<3,0>, which matches the 3 in GetCurrentHearingProgram. This
                // ID must stay under ClientOutputStatus to remain distinct from
                // NumberOfActivePrograms at the same index 0.
                CurrentHearingProgram = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 0u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                // Uses ufix<7,0>, the same format that SetListeningSituation passes to the
                // builder, so values read here are decoded the way they were encoded.
                ListeningSituation = new ReadOnlyProgramDependentNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 10u, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // Program-dependent YesNoStep accessor for index 12, built the same way as the one
                // for index 11.
                ListSitModified = new ReadOnlyProgramDependentStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 12u, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // The generic argument names the step type through this class, while the Steps
                // table is reached through the full base-class name. Both refer to the same nested
                // type, so the two cannot drift apart.
                NumberOfActivePrograms = new ReadOnlyStepParameterAccessor<ProgramHandling.NumberOfActiveProgramsStep_2_2>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 0u, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.ProgramHandling.NumberOfActiveProgramsStep_2_2.Steps), unknownStepCallback);
                // Vector step accessor for index 9, using the Steps table of the category step
                // type.
                RfProgramCategoryId = new ReadOnlyStepVectorParameterAccessor<ProgramHandling.RfProgramCategoryIdStep_2_2>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 9u, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.ProgramHandling.RfProgramCategoryIdStep_2_2.Steps), unknownStepCallback);
                // Vector YesNoStep accessor for index 13.
                RfProgramNameHasBeenUserDefined = new ReadOnlyStepVectorParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 13u, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // Indices 3 to 8 follow, each decoded using ufix<8,0>, the same format the
                // formatted setters encode with.
                RfProgramNameHp1 = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 3u, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                RfProgramNameHp2 = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 4u, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                RfProgramNameHp3 = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 5u, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                RfProgramNameHp4 = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 6u, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                RfProgramNameHp5 = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 7u, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                // The last name vector, at index 8. No callback is passed, as with every number
                // accessor.
                RfProgramNameHp6 = new ReadOnlyNumberVectorParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 8u, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                // YesNoStep vector accessor for index 2.
                TcoilProgram = new ReadOnlyStepVectorParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 2u, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // YesNoStep vector accessor for index 1, matching GetTvTransmitterProgram.
                TvTransmitterProgram = new ReadOnlyStepVectorParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(26u, 1u, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
            }
        } // SettingViewer_2_2
    } // ProgramHandling
}
