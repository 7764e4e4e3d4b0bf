using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;


namespace FapiAccessLayer.ProductFapiService {
    /// <summary>
    /// Provides FAPI service Compression in version 2.
    /// </summary>
    public class Compression : FapiAccessLayer.ProductFapiConfiguration.Compression {
        /// <summary>
        /// Creates a new instance of the service Compression in version 2.
        /// </summary>
        public Compression() {
        }
        
        /// <summary>
        /// Service details for Compression in version 2.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("Compression", 6, new Version(2, 4));
        /// <summary>
        /// Provides parameter descriptions for  version 2.
        /// </summary>
        public static class Parameters_2_3 {
            /// <summary>
            /// ALMCompressionConfiguration parameter (Index: 0, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter AlmCompressionConfiguration = new FapiParameter(new NumericFapiParameterID(6, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmCompressionConfiguration"));

            /// <summary>
            /// ALMEnable parameter (Index: 7, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter AlmEnable = new FapiParameter(new NumericFapiParameterID(6, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmEnable"));

            /// <summary>
            /// CompressionAccessibleForUser parameter (Index: 6, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter CompressionAccessibleForUser = new FapiParameter(new NumericFapiParameterID(6, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionAccessibleForUser"));

            /// <summary>
            /// CompressionKneepoint1 parameter (Index: 1, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter CompressionKneepoint1 = new FapiParameter(new NumericFapiParameterID(6, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint1"));

            /// <summary>
            /// CompressionKneepoint1ByChannel parameter (Index: 6, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter CompressionKneepoint1ByChannel = new FapiParameter(new NumericFapiParameterID(6, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint1ByChannel"));

            /// <summary>
            /// CompressionKneepoint2 parameter (Index: 2, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter CompressionKneepoint2 = new FapiParameter(new NumericFapiParameterID(6, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint2"));

            /// <summary>
            /// CompressionKneepoint2ByChannel parameter (Index: 5, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter CompressionKneepoint2ByChannel = new FapiParameter(new NumericFapiParameterID(6, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint2ByChannel"));

            /// <summary>
            /// CompressionKneepointOffset parameter (Index: 4, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter CompressionKneepointOffset = new FapiParameter(new NumericFapiParameterID(6, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepointOffset"));

            /// <summary>
            /// CompressionRatio1 parameter (Index: 3, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter CompressionRatio1 = new FapiParameter(new NumericFapiParameterID(6, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio1"));

            /// <summary>
            /// CompressionRatio1ByChannel parameter (Index: 7, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter CompressionRatio1ByChannel = new FapiParameter(new NumericFapiParameterID(6, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio1ByChannel"));

            /// <summary>
            /// CompressionRatio2 parameter (Index: 4, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter CompressionRatio2 = new FapiParameter(new NumericFapiParameterID(6, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio2"));

            /// <summary>
            /// CompressionRatio2ByChannel parameter (Index: 8, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter CompressionRatio2ByChannel = new FapiParameter(new NumericFapiParameterID(6, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio2ByChannel"));

            /// <summary>
            /// CompressionType parameter (Index: 5, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter CompressionType = new FapiParameter(new NumericFapiParameterID(6, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionType"));

            /// <summary>
            /// ConfiguredCompressionCrossoverFrequencies parameter (Index: 3, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter ConfiguredCompressionCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID(6, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "ConfiguredCompressionCrossoverFrequencies"));

            /// <summary>
            /// MaxCompressionRatio parameter (Index: 8, Type: ProductInput).
            /// </summary>
            public static readonly FapiParameter MaxCompressionRatio = new FapiParameter(new NumericFapiParameterID(6, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("Compression", "MaxCompressionRatio"));

            /// <summary>
            /// MaximumAllowedCompressionRatio parameter (Index: 1, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter MaximumAllowedCompressionRatio = new FapiParameter(new NumericFapiParameterID(6, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "MaximumAllowedCompressionRatio"));

            /// <summary>
            /// SmoothedBroadbandLevel parameter (Index: 2, Type: ClientOutputStatus).
            /// </summary>
            public static readonly FapiParameter SmoothedBroadbandLevel = new FapiParameter(new NumericFapiParameterID(6, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Compression", "SmoothedBroadbandLevel"));

            /// <summary>
            /// UsedNumberOfLogicalCompressionChannels parameter (Index: 0, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter UsedNumberOfLogicalCompressionChannels = new FapiParameter(new NumericFapiParameterID(6, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "UsedNumberOfLogicalCompressionChannels"));


        } // of public static class Parameters_2_3
        
        /// <summary>
        /// Provides generator methods for service Compression version 2.
        /// </summary>
        [ImplementsService(Name = "Compression", ID = 6, Version = "2.3", IsReleased = true)]
        public class Communication_2_3 : FapiCommunication {
            /// <summary>
            /// Initializes a new instance of this class.
            /// </summary>
            /// <param name="fapiRequestBuilder">Specifies the fapi request builder to be used to build fapi requests.</param>
            public Communication_2_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) {
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter ALMCompressionConfiguration from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetAlmCompressionConfiguration(int program) {
                // The arguments are submodule 6, parameter index 0, a size value of 2, the
                // parameter type and the program. Submodule 6 equals the service ID 6 in Service
                // and in ImplementsService. Index 0 is also used by
                // UsedNumberOfLogicalCompressionChannels, but under ClientOutput, so only the type
                // keeps the two apart. The size value tracks the leading number of a parameter's
                // number format elsewhere: 9 for fix<9,8>, 24 for fix<24,16>, 5 for ufix<5,0>.
                RequestBuilder.ReadScalar(6, 0, 2, FapiParameterType.ClientInput, program);
                // Every method returns this instance, so several reads and writes can be chained
                // onto the one RequestBuilder before the request is used.
                return this;
            }
            
            /// <summary>
            /// Starts a request to write scalar parameter ALMCompressionConfiguration in parameter submodule 6.
            /// </summary>
            /// <param name="almCompressionConfiguration">Scalar parameter's new value.</param>
            public virtual Compression.Communication_2_3 SetAlmCompressionConfiguration(FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_3 almCompressionConfiguration, int program) {
                // Same submodule, index and size value as the getter. The value follows the
                // program. The step type is the 2_3 one, declared in
                // ProductFapiConfiguration.Compression.
                RequestBuilder.WriteScalar(6, 0, 2, FapiParameterType.ClientInput, program, almCompressionConfiguration);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter ALMEnable from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetAlmEnable(int program) {
                // Index 7 under ClientOutput is CompressionRatio1ByChannel. OnOffLowercaseStep is
                // shared by both versions, unlike the versioned step types.
                RequestBuilder.ReadScalar(6, 7, 1, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write scalar parameter ALMEnable in parameter submodule 6.
            /// </summary>
            /// <param name="almEnable">Scalar parameter's new value.</param>
            public virtual Compression.Communication_2_3 SetAlmEnable(OnOffLowercaseStep almEnable, int program) {
                // Write of the same address as GetAlmEnable; the value goes after the program.
                RequestBuilder.WriteScalar(6, 7, 1, FapiParameterType.ClientInput, program, almEnable);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter CompressionAccessibleForUser from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionAccessibleForUser() {
                // There is no program argument. CompressionAccessibleForUser is read through the
                // non-program-dependent ReadOnlyStepParameterAccessor in the viewer. If a program
                // were added here, that accessor type would have to change with it. Index 6 under
                // ClientOutput is CompressionKneepoint1ByChannel instead.
                RequestBuilder.ReadScalar(6, 6, 1, FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write scalar parameter CompressionAccessibleForUser in parameter submodule 6.
            /// </summary>
            /// <param name="compressionAccessibleForUser">Scalar parameter's new value.</param>
            public virtual Compression.Communication_2_3 SetCompressionAccessibleForUser(YesNoStep compressionAccessibleForUser) {
                // Without a program, the value follows the type directly.
                RequestBuilder.WriteScalar(6, 6, 1, FapiParameterType.ClientInput, compressionAccessibleForUser);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint1 from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionKneepoint1(int program) {
                // This reads the whole vector for one program. The 20 is the same value passed to
                // every vector read and element write in this service; keep them together if it
                // changes. The size value 7 is shared by both kneepoints, their ByChannel forms
                // and CompressionKneepointOffset.
                RequestBuilder.ReadVector(6, 1, 7, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint1 from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_3 GetCompressionKneepoint1(uint vectorID, int program) {
                // vectorID is the first element to read. This method does not check it against 20
                // and does not check the program's range; both are passed on as given.
                RequestBuilder.ReadVectorElement(6, 1, 7, vectorID, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionKneepoint1 in parameter submodule 6.
            /// </summary>
            /// <param name="compressionKneepoint1">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_3 SetCompressionKneepoint1(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_3> compressionKneepoint1, int program) {
                // The full-vector write passes no 20, unlike the reads and the element write. As
                // far as this method goes, the number of elements comes from the enumerable alone.
                // A null or empty enumerable is passed through unchanged.
                RequestBuilder.WriteVector(6, 1, 7, FapiParameterType.ClientInput, program, compressionKneepoint1);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionKneepoint1 in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionKneepoint1">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_3 SetCompressionKneepoint1(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_3 compressionKneepoint1, int program) {
                // Despite the "Value(s)" wording, this overload writes one step value at vectorID.
                // It passes the same 20 as the reads.
                RequestBuilder.WriteVectorElement(6, 1, 7, vectorID, 20, FapiParameterType.ClientInput, program, compressionKneepoint1);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint1ByChannel from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionKneepoint1ByChannel(int program) {
                // ByChannel values are ClientOutput, so there are only getters and no setter.
                // Index 6 under ClientInput is CompressionAccessibleForUser.
                RequestBuilder.ReadVector(6, 6, 7, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint1ByChannel from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_3 GetCompressionKneepoint1ByChannel(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 6, 7, vectorID, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint2 from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionKneepoint2(int program) {
                // Same size value 7 and 20 as CompressionKneepoint1. Only index 2 differs. Index 2
                // under ClientOutputStatus is SmoothedBroadbandLevel.
                RequestBuilder.ReadVector(6, 2, 7, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint2 from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_3 GetCompressionKneepoint2(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 2, 7, vectorID, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionKneepoint2 in parameter submodule 6.
            /// </summary>
            /// <param name="compressionKneepoint2">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_3 SetCompressionKneepoint2(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_3> compressionKneepoint2, int program) {
                // As with CompressionKneepoint1, the element count comes only from the enumerable.
                RequestBuilder.WriteVector(6, 2, 7, FapiParameterType.ClientInput, program, compressionKneepoint2);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionKneepoint2 in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionKneepoint2">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_3 SetCompressionKneepoint2(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_3 compressionKneepoint2, int program) {
                RequestBuilder.WriteVectorElement(6, 2, 7, vectorID, 20, FapiParameterType.ClientInput, program, compressionKneepoint2);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint2ByChannel from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionKneepoint2ByChannel(int program) {
                // Index 5 under ClientInput is CompressionType, so the ClientOutput type is what
                // selects this vector.
                RequestBuilder.ReadVector(6, 5, 7, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint2ByChannel from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_3 GetCompressionKneepoint2ByChannel(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 5, 7, vectorID, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter CompressionKneepointOffset from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionKneepointOffset() {
                // Scalar read with no program, using the same size value 7 as the kneepoint
                // vectors. The viewer reads it through a non-program-dependent step accessor.
                RequestBuilder.ReadScalar(6, 4, 7, FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio1 from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionRatio1(int program) {
                // The size value 9 matches the fix<9,8> format the viewer decodes
                // CompressionRatio1 with.
                RequestBuilder.ReadVector(6, 3, 9, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio1 from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_3 GetCompressionRatio1(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 3, 9, vectorID, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionRatio1 in parameter submodule 6.
            /// </summary>
            /// <param name="compressionRatio1">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_3 SetCompressionRatio1(IEnumerable<Double /*fix<9,8>*/ > compressionRatio1, int program) {
                // For number-typed vectors the format comes before the program. Step-typed writes
                // put the program directly after the type. The format string must stay identical
                // to the one CompressionRatio1 is read back with in SettingViewer_2_3, or written
                // and read values will not agree.
                RequestBuilder.WriteVector(6, 3, 9, FapiParameterType.ClientInput, new NumberParameter("fix<9,8>"), program, compressionRatio1);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionRatio1 in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionRatio1">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_3 SetCompressionRatio1(uint vectorID, Double /*fix<9,8>*/ compressionRatio1, int program) {
                // Single-element counterpart of the Double vector write. Format, size value 9 and
                // 20 stay as in the other CompressionRatio1 calls.
                RequestBuilder.WriteVectorElement(6, 3, 9, vectorID, 20, FapiParameterType.ClientInput, new NumberParameter("fix<9,8>"), program, compressionRatio1);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionRatio1 in parameter submodule 6.
            /// </summary>
            /// <param name="compressionRatio1">Value(s) to be set as new vector parameter's vector element value(s) (as uint).</param>
            public virtual Compression.Communication_2_3 SetRawCompressionRatio1(IEnumerable<uint> compressionRatio1, int program) {
                // Unlike SetCompressionRatio1, no number format is passed here, so the uint values
                // reach the builder without a fix<9,8> conversion step in this method. The caller
                // supplies values already in the parameter's stored form. Address and size value 9
                // are the same as for the Double overloads.
                RequestBuilder.WriteRawVector(6, 3, 9, FapiParameterType.ClientInput, program, compressionRatio1);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionRatio1 in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionRatio1">Value(s) to be set as new vector parameter's vector element value(s) (as uint).</param>
            public virtual Compression.Communication_2_3 SetRawCompressionRatio1(uint vectorID, uint compressionRatio1, int program) {
                // Raw single-element write. The uint must already be in stored form, because no
                // format is passed.
                RequestBuilder.WriteRawVectorElement(6, 3, 9, vectorID, 20, FapiParameterType.ClientInput, program, compressionRatio1);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio1ByChannel from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionRatio1ByChannel(int program) {
                // Index 7 under ClientInput is AlmEnable. ClientOutput keeps this read pointed at
                // the per-channel ratios.
                RequestBuilder.ReadVector(6, 7, 9, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio1ByChannel from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_3 GetCompressionRatio1ByChannel(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 7, 9, vectorID, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio2 from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionRatio2(int program) {
                // Index 4 under ClientOutput is CompressionKneepointOffset. Only ClientInput
                // selects CompressionRatio2.
                RequestBuilder.ReadVector(6, 4, 9, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio2 from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_3 GetCompressionRatio2(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 4, 9, vectorID, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionRatio2 in parameter submodule 6.
            /// </summary>
            /// <param name="compressionRatio2">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_3 SetCompressionRatio2(IEnumerable<Double /*fix<9,8>*/ > compressionRatio2, int program) {
                // Same format rule as SetCompressionRatio1: the string must match the viewer's
                // format for CompressionRatio2.
                RequestBuilder.WriteVector(6, 4, 9, FapiParameterType.ClientInput, new NumberParameter("fix<9,8>"), program, compressionRatio2);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionRatio2 in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionRatio2">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_3 SetCompressionRatio2(uint vectorID, Double /*fix<9,8>*/ compressionRatio2, int program) {
                RequestBuilder.WriteVectorElement(6, 4, 9, vectorID, 20, FapiParameterType.ClientInput, new NumberParameter("fix<9,8>"), program, compressionRatio2);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionRatio2 in parameter submodule 6.
            /// </summary>
            /// <param name="compressionRatio2">Value(s) to be set as new vector parameter's vector element value(s) (as uint).</param>
            public virtual Compression.Communication_2_3 SetRawCompressionRatio2(IEnumerable<uint> compressionRatio2, int program) {
                // Raw counterpart of SetCompressionRatio2. No format is passed, so the values must
                // already be in stored form.
                RequestBuilder.WriteRawVector(6, 4, 9, FapiParameterType.ClientInput, program, compressionRatio2);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionRatio2 in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionRatio2">Value(s) to be set as new vector parameter's vector element value(s) (as uint).</param>
            public virtual Compression.Communication_2_3 SetRawCompressionRatio2(uint vectorID, uint compressionRatio2, int program) {
                RequestBuilder.WriteRawVectorElement(6, 4, 9, vectorID, 20, FapiParameterType.ClientInput, program, compressionRatio2);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio2ByChannel from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionRatio2ByChannel(int program) {
                // Index 8 under ProductInput is MaxCompressionRatio. ClientOutput selects the
                // per-channel ratios.
                RequestBuilder.ReadVector(6, 8, 9, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio2ByChannel from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_3 GetCompressionRatio2ByChannel(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 8, 9, vectorID, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionType from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionType(int program) {
                // CompressionType is a per-program vector of steps with size value 1 and the
                // common 20. Index 5 under ClientOutput is CompressionKneepoint2ByChannel.
                RequestBuilder.ReadVector(6, 5, 1, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionType from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_3 GetCompressionType(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 5, 1, vectorID, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionType in parameter submodule 6.
            /// </summary>
            /// <param name="compressionType">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_3 SetCompressionType(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_3> compressionType, int program) {
                // Step values are written without a number format; their encoding comes from the
                // CompressionTypeStep_2_3 type.
                RequestBuilder.WriteVector(6, 5, 1, FapiParameterType.ClientInput, program, compressionType);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionType in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionType">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_3 SetCompressionType(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_3 compressionType, int program) {
                RequestBuilder.WriteVectorElement(6, 5, 1, vectorID, 20, FapiParameterType.ClientInput, program, compressionType);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter ConfiguredCompressionCrossoverFrequencies from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetConfiguredCompressionCrossoverFrequencies() {
                // Neither overload takes a program, which matches the viewer's
                // non-program-dependent number vector accessor. Index 3 under ClientInput is
                // CompressionRatio1.
                RequestBuilder.ReadVector(6, 3, 1, 20, FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter ConfiguredCompressionCrossoverFrequencies from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_3 GetConfiguredCompressionCrossoverFrequencies(uint vectorID) {
                // Element read starting at vectorID, again with no program.
                RequestBuilder.ReadVectorElement(6, 3, 1, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter MaxCompressionRatio from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetMaxCompressionRatio() {
                // MaxCompressionRatio is the only ProductInput parameter and takes no program.
                // Index 8 under ClientOutput is CompressionRatio2ByChannel, so the type must stay
                // ProductInput.
                RequestBuilder.ReadScalar(6, 8, 3, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write scalar parameter MaxCompressionRatio in parameter submodule 6.
            /// </summary>
            /// <param name="maxCompressionRatio">Scalar parameter's new value.</param>
            public virtual Compression.Communication_2_3 SetMaxCompressionRatio(FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_3 maxCompressionRatio) {
                // This is the only setter for a parameter that is not ClientInput. The value
                // follows the type directly because there is no program.
                RequestBuilder.WriteScalar(6, 8, 3, FapiParameterType.ProductInput, maxCompressionRatio);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter MaximumAllowedCompressionRatio from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetMaximumAllowedCompressionRatio() {
                // Same size value 3 as MaxCompressionRatio, but ClientOutput, so only a getter
                // exists. Index 1 under ClientInput is CompressionKneepoint1.
                RequestBuilder.ReadScalar(6, 1, 3, FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter SmoothedBroadbandLevel from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetSmoothedBroadbandLevel() {
                // The size value 24 must stay equal to the leading 24 of fix<24,16> in the viewer.
                RequestBuilder.ReadScalar(6, 2, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter UsedNumberOfLogicalCompressionChannels from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_3 GetUsedNumberOfLogicalCompressionChannels() {
                // The size value 5 must stay equal to the leading 5 of ufix<5,0> in the viewer.
                RequestBuilder.ReadScalar(6, 0, 5, FapiParameterType.ClientOutput);
                return this;
            }
            
        } // of nested public class Communication_2_3 : FapiCommunication
        
        /// <summary>
        /// Provides result viewer methods for service Compression version 2.
        /// </summary>
        [ImplementsService(Name = "Compression", ID = 6, Version = "2.3", IsReleased = true)]
        public class SettingViewer_2_3 : FapiSettingViewer {
            /// <summary>
            /// Initializes a new instance of this class.
            /// </summary>
            /// <param name="unknownStepCallback">Specifies instance that will be called if a vector parameter's step is unknown with respect to its assigned steps definition.</param>
            /// <param name="fapiRequest">Specifies the fapi request with parameter values.</param>
            public SettingViewer_2_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback) {
                // Each accessor finds its value in the request by submodule, index and parameter
                // type alone. These three must match the Get/Set call that filled the request: 6,
                // 0, ClientInput here, as in GetAlmCompressionConfiguration. The base constructor
                // takes the request first and the callback second, the reverse of this
                // constructor's parameter order. The step table is the 2_3 one, so raw values are
                // mapped through the 2_3 step definitions.
                AlmCompressionConfiguration = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 0, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_3.Steps), unknownStepCallback);
                // OnOffLowercaseStep.Steps is the step table for both versions, so this line is
                // the same in SettingViewer_2_4.
                AlmEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 7, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Not program-dependent, matching the Get and Set overloads that take no program.
                CompressionAccessibleForUser = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 6, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                // The kneepoint vectors are step-typed, so unknownStepCallback is passed. It is
                // used when a raw element has no match in the 2_3 step table.
                CompressionKneepoint1 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_3.Steps), unknownStepCallback);
                // Index 6 with ClientOutput, matching GetCompressionKneepoint1ByChannel, not
                // CompressionAccessibleForUser.
                CompressionKneepoint1ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 6, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_3.Steps), unknownStepCallback);
                CompressionKneepoint2 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 2, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_3.Steps), unknownStepCallback);
                CompressionKneepoint2ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 5, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_3.Steps), unknownStepCallback);
                // Scalar, not program-dependent, read through its own 2_3 step table.
                CompressionKneepointOffset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 4, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_3.Steps), unknownStepCallback);
                // Number accessors take a format instead of a step table, so they get no
                // unknownStepCallback. fix<9,8> must be the same string that SetCompressionRatio1
                // writes with. Its leading 9 equals the size value 9 passed in every
                // CompressionRatio1 request.
                CompressionRatio1 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 3, FapiParameterType.ClientInput), new NumberParameter("fix<9,8>")));
                // Same fix<9,8> format as CompressionRatio1, under index 7 ClientOutput.
                CompressionRatio1ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 7, FapiParameterType.ClientOutput), new NumberParameter("fix<9,8>")));
                // CompressionRatio2 uses the same fix<9,8> format as the setter.
                CompressionRatio2 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 4, FapiParameterType.ClientInput), new NumberParameter("fix<9,8>")));
                // Index 8 with ClientOutput, not the ProductInput MaxCompressionRatio.
                CompressionRatio2ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 8, FapiParameterType.ClientOutput), new NumberParameter("fix<9,8>")));
                // Vector of steps checked against the 2_3 CompressionType step table.
                CompressionType = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 5, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_3.Steps), unknownStepCallback);
                // ufix<1,0> pairs with the size value 1 in
                // GetConfiguredCompressionCrossoverFrequencies. The accessor is not
                // program-dependent, matching the Get overloads that take no program.
                ConfiguredCompressionCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 3, FapiParameterType.ClientOutput), new NumberParameter("ufix<1,0>")));
                // ProductInput, not program-dependent, matching Get/SetMaxCompressionRatio.
                MaxCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 8, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_3.Steps), unknownStepCallback);
                // Read-only ClientOutput counterpart, with its own 2_3 step table.
                MaximumAllowedCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 1, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_3.Steps), unknownStepCallback);
                // fix<24,16> pairs with the size value 24 in GetSmoothedBroadbandLevel. This is
                // the only parameter of type ClientOutputStatus. Index 2 is shared with
                // CompressionKneepoint2 under ClientInput, so changing the type here would read
                // the wrong value.
                SmoothedBroadbandLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,16>")));
                // ufix<5,0> pairs with the size value 5 in
                // GetUsedNumberOfLogicalCompressionChannels. Index 0 under ClientOutput, not
                // ClientInput, which would be AlmCompressionConfiguration.
                UsedNumberOfLogicalCompressionChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 0, FapiParameterType.ClientOutput), new NumberParameter("ufix<5,0>")));
            }
            
            /// <summary>
            /// Provides access to ALMCompressionConfiguration parameter (Submodule: 6, Index: 0, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_3> AlmCompressionConfiguration {
                // Getter-only auto-properties are set once in the constructor and cannot be
                // reassigned afterwards. They stay virtual, so a subclass can return a different
                // accessor.
                get;
            }
            
            /// <summary>
            /// Provides access to ALMEnable parameter (Submodule: 6, Index: 7, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AlmEnable {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionAccessibleForUser parameter (Submodule: 6, Index: 6, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> CompressionAccessibleForUser {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionKneepoint1 parameter (Submodule: 6, Index: 1, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_3> CompressionKneepoint1 {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionKneepoint1ByChannel parameter (Submodule: 6, Index: 6, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_3> CompressionKneepoint1ByChannel {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionKneepoint2 parameter (Submodule: 6, Index: 2, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_3> CompressionKneepoint2 {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionKneepoint2ByChannel parameter (Submodule: 6, Index: 5, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_3> CompressionKneepoint2ByChannel {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionKneepointOffset parameter (Submodule: 6, Index: 4, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_3> CompressionKneepointOffset {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionRatio1 parameter (Submodule: 6, Index: 3, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1 {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionRatio1ByChannel parameter (Submodule: 6, Index: 7, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1ByChannel {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionRatio2 parameter (Submodule: 6, Index: 4, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2 {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionRatio2ByChannel parameter (Submodule: 6, Index: 8, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2ByChannel {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionType parameter (Submodule: 6, Index: 5, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_3> CompressionType {
                get;
            }
            
            /// <summary>
            /// Provides access to ConfiguredCompressionCrossoverFrequencies parameter (Submodule: 6, Index: 3, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredCompressionCrossoverFrequencies {
                get;
            }
            
            /// <summary>
            /// Provides access to MaxCompressionRatio parameter (Submodule: 6, Index: 8, Type: ProductInput).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_3> MaxCompressionRatio {
                get;
            }
            
            /// <summary>
            /// Provides access to MaximumAllowedCompressionRatio parameter (Submodule: 6, Index: 1, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_3> MaximumAllowedCompressionRatio {
                get;
            }
            
            /// <summary>
            /// Provides access to SmoothedBroadbandLevel parameter (Submodule: 6, Index: 2, Type: ClientOutputStatus).
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmoothedBroadbandLevel {
                get;
            }
            
            /// <summary>
            /// Provides access to UsedNumberOfLogicalCompressionChannels parameter (Submodule: 6, Index: 0, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalCompressionChannels {
                get;
            }
            
        } // of nested public class SettingViewer_2_3 : FapiSettingViewer
        
        /// <summary>
        /// Provides parameter descriptions for  version 2.
        /// </summary>
        public static class Parameters_2_4 {
            /// <summary>
            /// ALMCompressionConfiguration parameter (Index: 0, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter AlmCompressionConfiguration = new FapiParameter(new NumericFapiParameterID(6, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmCompressionConfiguration"));

            /// <summary>
            /// ALMEnable parameter (Index: 7, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter AlmEnable = new FapiParameter(new NumericFapiParameterID(6, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmEnable"));

            /// <summary>
            /// CompressionAccessibleForUser parameter (Index: 6, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter CompressionAccessibleForUser = new FapiParameter(new NumericFapiParameterID(6, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionAccessibleForUser"));

            /// <summary>
            /// CompressionKneepoint1 parameter (Index: 1, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter CompressionKneepoint1 = new FapiParameter(new NumericFapiParameterID(6, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint1"));

            /// <summary>
            /// CompressionKneepoint1ByChannel parameter (Index: 6, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter CompressionKneepoint1ByChannel = new FapiParameter(new NumericFapiParameterID(6, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint1ByChannel"));

            /// <summary>
            /// CompressionKneepoint2 parameter (Index: 2, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter CompressionKneepoint2 = new FapiParameter(new NumericFapiParameterID(6, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint2"));

            /// <summary>
            /// CompressionKneepoint2ByChannel parameter (Index: 5, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter CompressionKneepoint2ByChannel = new FapiParameter(new NumericFapiParameterID(6, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint2ByChannel"));

            /// <summary>
            /// CompressionKneepointOffset parameter (Index: 4, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter CompressionKneepointOffset = new FapiParameter(new NumericFapiParameterID(6, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepointOffset"));

            /// <summary>
            /// CompressionRatio1 parameter (Index: 3, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter CompressionRatio1 = new FapiParameter(new NumericFapiParameterID(6, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio1"));

            /// <summary>
            /// CompressionRatio1ByChannel parameter (Index: 7, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter CompressionRatio1ByChannel = new FapiParameter(new NumericFapiParameterID(6, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio1ByChannel"));

            /// <summary>
            /// CompressionRatio2 parameter (Index: 4, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter CompressionRatio2 = new FapiParameter(new NumericFapiParameterID(6, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio2"));

            /// <summary>
            /// CompressionRatio2ByChannel parameter (Index: 8, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter CompressionRatio2ByChannel = new FapiParameter(new NumericFapiParameterID(6, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio2ByChannel"));

            /// <summary>
            /// CompressionType parameter (Index: 5, Type: ClientInput).
            /// </summary>
            public static readonly FapiParameter CompressionType = new FapiParameter(new NumericFapiParameterID(6, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionType"));

            /// <summary>
            /// ConfiguredCompressionCrossoverFrequencies parameter (Index: 3, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter ConfiguredCompressionCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID(6, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "ConfiguredCompressionCrossoverFrequencies"));

            /// <summary>
            /// MaxCompressionRatio parameter (Index: 8, Type: ProductInput).
            /// </summary>
            public static readonly FapiParameter MaxCompressionRatio = new FapiParameter(new NumericFapiParameterID(6, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("Compression", "MaxCompressionRatio"));

            /// <summary>
            /// MaximumAllowedCompressionRatio parameter (Index: 1, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter MaximumAllowedCompressionRatio = new FapiParameter(new NumericFapiParameterID(6, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "MaximumAllowedCompressionRatio"));

            /// <summary>
            /// SmoothedBroadbandLevel parameter (Index: 2, Type: ClientOutputStatus).
            /// </summary>
            public static readonly FapiParameter SmoothedBroadbandLevel = new FapiParameter(new NumericFapiParameterID(6, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Compression", "SmoothedBroadbandLevel"));

            /// <summary>
            /// UsedNumberOfLogicalCompressionChannels parameter (Index: 0, Type: ClientOutput).
            /// </summary>
            public static readonly FapiParameter UsedNumberOfLogicalCompressionChannels = new FapiParameter(new NumericFapiParameterID(6, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "UsedNumberOfLogicalCompressionChannels"));


        } // of public static class Parameters_2_4
        
        /// <summary>
        /// Provides generator methods for service Compression version 2.
        /// </summary>
        [ImplementsService(Name = "Compression", ID = 6, Version = "2.4", IsReleased = true)]
        public class Communication_2_4 : FapiCommunication {
            /// <summary>
            /// Initializes a new instance of this class.
            /// </summary>
            /// <param name="fapiRequestBuilder">Specifies the fapi request builder to be used to build fapi requests.</param>
            public Communication_2_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) {
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter ALMCompressionConfiguration from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetAlmCompressionConfiguration(int program) {
                // Parameters_2_4 keeps every ID from Parameters_2_3. This version sends the same
                // submodule, index, size value and type as Communication_2_3; only the step types
                // differ.
                RequestBuilder.ReadScalar(6, 0, 2, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write scalar parameter ALMCompressionConfiguration in parameter submodule 6.
            /// </summary>
            /// <param name="almCompressionConfiguration">Scalar parameter's new value.</param>
            public virtual Compression.Communication_2_4 SetAlmCompressionConfiguration(FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_4 almCompressionConfiguration, int program) {
                // Takes AlmCompressionConfigurationStep_2_4, the only change from the 2_3 setter.
                // Address and argument order are unchanged.
                RequestBuilder.WriteScalar(6, 0, 2, FapiParameterType.ClientInput, program, almCompressionConfiguration);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter ALMEnable from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetAlmEnable(int program) {
                RequestBuilder.ReadScalar(6, 7, 1, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write scalar parameter ALMEnable in parameter submodule 6.
            /// </summary>
            /// <param name="almEnable">Scalar parameter's new value.</param>
            public virtual Compression.Communication_2_4 SetAlmEnable(OnOffLowercaseStep almEnable, int program) {
                RequestBuilder.WriteScalar(6, 7, 1, FapiParameterType.ClientInput, program, almEnable);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter CompressionAccessibleForUser from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionAccessibleForUser() {
                RequestBuilder.ReadScalar(6, 6, 1, FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write scalar parameter CompressionAccessibleForUser in parameter submodule 6.
            /// </summary>
            /// <param name="compressionAccessibleForUser">Scalar parameter's new value.</param>
            public virtual Compression.Communication_2_4 SetCompressionAccessibleForUser(YesNoStep compressionAccessibleForUser) {
                RequestBuilder.WriteScalar(6, 6, 1, FapiParameterType.ClientInput, compressionAccessibleForUser);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint1 from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionKneepoint1(int program) {
                RequestBuilder.ReadVector(6, 1, 7, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint1 from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_4 GetCompressionKneepoint1(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 1, 7, vectorID, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionKneepoint1 in parameter submodule 6.
            /// </summary>
            /// <param name="compressionKneepoint1">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_4 SetCompressionKneepoint1(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_4> compressionKneepoint1, int program) {
                // Same address and element-count rule as in 2_3, with the 2_4 kneepoint step type.
                RequestBuilder.WriteVector(6, 1, 7, FapiParameterType.ClientInput, program, compressionKneepoint1);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionKneepoint1 in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionKneepoint1">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_4 SetCompressionKneepoint1(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_4 compressionKneepoint1, int program) {
                // Element write, again with the 2_4 step type and the common 20.
                RequestBuilder.WriteVectorElement(6, 1, 7, vectorID, 20, FapiParameterType.ClientInput, program, compressionKneepoint1);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint1ByChannel from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionKneepoint1ByChannel(int program) {
                RequestBuilder.ReadVector(6, 6, 7, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint1ByChannel from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_4 GetCompressionKneepoint1ByChannel(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 6, 7, vectorID, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint2 from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionKneepoint2(int program) {
                RequestBuilder.ReadVector(6, 2, 7, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint2 from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_4 GetCompressionKneepoint2(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 2, 7, vectorID, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionKneepoint2 in parameter submodule 6.
            /// </summary>
            /// <param name="compressionKneepoint2">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_4 SetCompressionKneepoint2(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_4> compressionKneepoint2, int program) {
                RequestBuilder.WriteVector(6, 2, 7, FapiParameterType.ClientInput, program, compressionKneepoint2);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionKneepoint2 in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionKneepoint2">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_4 SetCompressionKneepoint2(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_4 compressionKneepoint2, int program) {
                RequestBuilder.WriteVectorElement(6, 2, 7, vectorID, 20, FapiParameterType.ClientInput, program, compressionKneepoint2);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint2ByChannel from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionKneepoint2ByChannel(int program) {
                RequestBuilder.ReadVector(6, 5, 7, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionKneepoint2ByChannel from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_4 GetCompressionKneepoint2ByChannel(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 5, 7, vectorID, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter CompressionKneepointOffset from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionKneepointOffset() {
                RequestBuilder.ReadScalar(6, 4, 7, FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio1 from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionRatio1(int program) {
                RequestBuilder.ReadVector(6, 3, 9, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio1 from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_4 GetCompressionRatio1(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 3, 9, vectorID, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionRatio1 in parameter submodule 6.
            /// </summary>
            /// <param name="compressionRatio1">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_4 SetCompressionRatio1(IEnumerable<Double /*fix<9,8>*/ > compressionRatio1, int program) {
                // The format string is identical to 2_3 and to SettingViewer_2_4. Ratios are not
                // step-typed, so nothing changes between the versions here.
                RequestBuilder.WriteVector(6, 3, 9, FapiParameterType.ClientInput, new NumberParameter("fix<9,8>"), program, compressionRatio1);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionRatio1 in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionRatio1">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_4 SetCompressionRatio1(uint vectorID, Double /*fix<9,8>*/ compressionRatio1, int program) {
                RequestBuilder.WriteVectorElement(6, 3, 9, vectorID, 20, FapiParameterType.ClientInput, new NumberParameter("fix<9,8>"), program, compressionRatio1);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionRatio1 in parameter submodule 6.
            /// </summary>
            /// <param name="compressionRatio1">Value(s) to be set as new vector parameter's vector element value(s) (as uint).</param>
            public virtual Compression.Communication_2_4 SetRawCompressionRatio1(IEnumerable<uint> compressionRatio1, int program) {
                // Raw write with no format, as in 2_3. The values must already be in stored form.
                RequestBuilder.WriteRawVector(6, 3, 9, FapiParameterType.ClientInput, program, compressionRatio1);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionRatio1 in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionRatio1">Value(s) to be set as new vector parameter's vector element value(s) (as uint).</param>
            public virtual Compression.Communication_2_4 SetRawCompressionRatio1(uint vectorID, uint compressionRatio1, int program) {
                RequestBuilder.WriteRawVectorElement(6, 3, 9, vectorID, 20, FapiParameterType.ClientInput, program, compressionRatio1);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio1ByChannel from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionRatio1ByChannel(int program) {
                RequestBuilder.ReadVector(6, 7, 9, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio1ByChannel from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_4 GetCompressionRatio1ByChannel(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 7, 9, vectorID, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio2 from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionRatio2(int program) {
                RequestBuilder.ReadVector(6, 4, 9, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio2 from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_4 GetCompressionRatio2(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 4, 9, vectorID, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionRatio2 in parameter submodule 6.
            /// </summary>
            /// <param name="compressionRatio2">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_4 SetCompressionRatio2(IEnumerable<Double /*fix<9,8>*/ > compressionRatio2, int program) {
                RequestBuilder.WriteVector(6, 4, 9, FapiParameterType.ClientInput, new NumberParameter("fix<9,8>"), program, compressionRatio2);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionRatio2 in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionRatio2">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_4 SetCompressionRatio2(uint vectorID, Double /*fix<9,8>*/ compressionRatio2, int program) {
                RequestBuilder.WriteVectorElement(6, 4, 9, vectorID, 20, FapiParameterType.ClientInput, new NumberParameter("fix<9,8>"), program, compressionRatio2);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionRatio2 in parameter submodule 6.
            /// </summary>
            /// <param name="compressionRatio2">Value(s) to be set as new vector parameter's vector element value(s) (as uint).</param>
            public virtual Compression.Communication_2_4 SetRawCompressionRatio2(IEnumerable<uint> compressionRatio2, int program) {
                RequestBuilder.WriteRawVector(6, 4, 9, FapiParameterType.ClientInput, program, compressionRatio2);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionRatio2 in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionRatio2">Value(s) to be set as new vector parameter's vector element value(s) (as uint).</param>
            public virtual Compression.Communication_2_4 SetRawCompressionRatio2(uint vectorID, uint compressionRatio2, int program) {
                RequestBuilder.WriteRawVectorElement(6, 4, 9, vectorID, 20, FapiParameterType.ClientInput, program, compressionRatio2);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio2ByChannel from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionRatio2ByChannel(int program) {
                RequestBuilder.ReadVector(6, 8, 9, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionRatio2ByChannel from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_4 GetCompressionRatio2ByChannel(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 8, 9, vectorID, 20, FapiParameterType.ClientOutput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionType from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionType(int program) {
                RequestBuilder.ReadVector(6, 5, 1, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter CompressionType from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_4 GetCompressionType(uint vectorID, int program) {
                RequestBuilder.ReadVectorElement(6, 5, 1, vectorID, 20, FapiParameterType.ClientInput, program);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write vector parameter CompressionType in parameter submodule 6.
            /// </summary>
            /// <param name="compressionType">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_4 SetCompressionType(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_4> compressionType, int program) {
                // The only difference from 2_3 is the 2_4 CompressionType step type.
                RequestBuilder.WriteVector(6, 5, 1, FapiParameterType.ClientInput, program, compressionType);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write certain elements of vector parameter CompressionType in parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            /// <param name="compressionType">Value(s) to be set as new vector parameter's vector element value(s).</param>
            public virtual Compression.Communication_2_4 SetCompressionType(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_4 compressionType, int program) {
                RequestBuilder.WriteVectorElement(6, 5, 1, vectorID, 20, FapiParameterType.ClientInput, program, compressionType);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter ConfiguredCompressionCrossoverFrequencies from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetConfiguredCompressionCrossoverFrequencies() {
                RequestBuilder.ReadVector(6, 3, 1, 20, FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read elements of vector parameter ConfiguredCompressionCrossoverFrequencies from parameter submodule 6.
            /// </summary>
            /// <param name="vectorID">Specifies index of the first vector's element.</param>
            public virtual Compression.Communication_2_4 GetConfiguredCompressionCrossoverFrequencies(uint vectorID) {
                RequestBuilder.ReadVectorElement(6, 3, 1, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter MaxCompressionRatio from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetMaxCompressionRatio() {
                RequestBuilder.ReadScalar(6, 8, 3, FapiParameterType.ProductInput);
                return this;
            }
            
            /// <summary>
            /// Starts a request to write scalar parameter MaxCompressionRatio in parameter submodule 6.
            /// </summary>
            /// <param name="maxCompressionRatio">Scalar parameter's new value.</param>
            public virtual Compression.Communication_2_4 SetMaxCompressionRatio(FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_4 maxCompressionRatio) {
                // ProductInput setter with no program, as in 2_3.
                RequestBuilder.WriteScalar(6, 8, 3, FapiParameterType.ProductInput, maxCompressionRatio);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter MaximumAllowedCompressionRatio from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetMaximumAllowedCompressionRatio() {
                RequestBuilder.ReadScalar(6, 1, 3, FapiParameterType.ClientOutput);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter SmoothedBroadbandLevel from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetSmoothedBroadbandLevel() {
                // The size value 24 pairs with fix<24,16> in SettingViewer_2_4.
                RequestBuilder.ReadScalar(6, 2, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Starts a request to read scalar parameter UsedNumberOfLogicalCompressionChannels from parameter submodule 6.
            /// </summary>
            public virtual Compression.Communication_2_4 GetUsedNumberOfLogicalCompressionChannels() {
                // The size value 5 pairs with ufix<5,0> in SettingViewer_2_4.
                RequestBuilder.ReadScalar(6, 0, 5, FapiParameterType.ClientOutput);
                return this;
            }
            
        } // of nested public class Communication_2_4 : FapiCommunication
        
        /// <summary>
        /// Provides result viewer methods for service Compression version 2.
        /// </summary>
        [ImplementsService(Name = "Compression", ID = 6, Version = "2.4", IsReleased = true)]
        public class SettingViewer_2_4 : FapiSettingViewer {
            /// <summary>
            /// Initializes a new instance of this class.
            /// </summary>
            /// <param name="unknownStepCallback">Specifies instance that will be called if a vector parameter's step is unknown with respect to its assigned steps definition.</param>
            /// <param name="fapiRequest">Specifies the fapi request with parameter values.</param>
            public SettingViewer_2_4(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback) {
                // The IDs match SettingViewer_2_3. Only the 2_4 step tables differ, so the same
                // raw values can map to different steps depending on the viewer used. The base
                // constructor again takes the request first and the callback second.
                AlmCompressionConfiguration = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 0, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_4.Steps), unknownStepCallback);
                AlmEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 7, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                CompressionAccessibleForUser = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 6, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                CompressionKneepoint1 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_4.Steps), unknownStepCallback);
                CompressionKneepoint1ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 6, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_4.Steps), unknownStepCallback);
                CompressionKneepoint2 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 2, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_4.Steps), unknownStepCallback);
                CompressionKneepoint2ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 5, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_4.Steps), unknownStepCallback);
                CompressionKneepointOffset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 4, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_4.Steps), unknownStepCallback);
                // Number accessors are identical to 2_3: same formats, no callback.
                CompressionRatio1 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 3, FapiParameterType.ClientInput), new NumberParameter("fix<9,8>")));
                CompressionRatio1ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 7, FapiParameterType.ClientOutput), new NumberParameter("fix<9,8>")));
                CompressionRatio2 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 4, FapiParameterType.ClientInput), new NumberParameter("fix<9,8>")));
                CompressionRatio2ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 8, FapiParameterType.ClientOutput), new NumberParameter("fix<9,8>")));
                CompressionType = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 5, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_4.Steps), unknownStepCallback);
                // ufix<1,0> pairs with the size value 1 in the 2_4 crossover reads.
                ConfiguredCompressionCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 3, FapiParameterType.ClientOutput), new NumberParameter("ufix<1,0>")));
                MaxCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 8, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_4.Steps), unknownStepCallback);
                MaximumAllowedCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 1, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_4.Steps), unknownStepCallback);
                // ClientOutputStatus with fix<24,16>, as in 2_3.
                SmoothedBroadbandLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,16>")));
                // ufix<5,0> with ClientOutput index 0, as in 2_3.
                UsedNumberOfLogicalCompressionChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(6, 0, FapiParameterType.ClientOutput), new NumberParameter("ufix<5,0>")));
            }
            
            /// <summary>
            /// Provides access to ALMCompressionConfiguration parameter (Submodule: 6, Index: 0, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_4> AlmCompressionConfiguration {
                get;
            }
            
            /// <summary>
            /// Provides access to ALMEnable parameter (Submodule: 6, Index: 7, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AlmEnable {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionAccessibleForUser parameter (Submodule: 6, Index: 6, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> CompressionAccessibleForUser {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionKneepoint1 parameter (Submodule: 6, Index: 1, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_4> CompressionKneepoint1 {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionKneepoint1ByChannel parameter (Submodule: 6, Index: 6, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_4> CompressionKneepoint1ByChannel {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionKneepoint2 parameter (Submodule: 6, Index: 2, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_4> CompressionKneepoint2 {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionKneepoint2ByChannel parameter (Submodule: 6, Index: 5, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_4> CompressionKneepoint2ByChannel {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionKneepointOffset parameter (Submodule: 6, Index: 4, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_4> CompressionKneepointOffset {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionRatio1 parameter (Submodule: 6, Index: 3, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1 {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionRatio1ByChannel parameter (Submodule: 6, Index: 7, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1ByChannel {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionRatio2 parameter (Submodule: 6, Index: 4, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2 {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionRatio2ByChannel parameter (Submodule: 6, Index: 8, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2ByChannel {
                get;
            }
            
            /// <summary>
            /// Provides access to CompressionType parameter (Submodule: 6, Index: 5, Type: ClientInput).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_4> CompressionType {
                get;
            }
            
            /// <summary>
            /// Provides access to ConfiguredCompressionCrossoverFrequencies parameter (Submodule: 6, Index: 3, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredCompressionCrossoverFrequencies {
                get;
            }
            
            /// <summary>
            /// Provides access to MaxCompressionRatio parameter (Submodule: 6, Index: 8, Type: ProductInput).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_4> MaxCompressionRatio {
                get;
            }
            
            /// <summary>
            /// Provides access to MaximumAllowedCompressionRatio parameter (Submodule: 6, Index: 1, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_4> MaximumAllowedCompressionRatio {
                get;
            }
            
            /// <summary>
            /// Provides access to SmoothedBroadbandLevel parameter (Submodule: 6, Index: 2, Type: ClientOutputStatus).
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmoothedBroadbandLevel {
                get;
            }
            
            /// <summary>
            /// Provides access to UsedNumberOfLogicalCompressionChannels parameter (Submodule: 6, Index: 0, Type: ClientOutput).
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalCompressionChannels {
                get;
            }
            
        } // of nested public class SettingViewer_2_4 : FapiSettingViewer
    } // of public class Compression
}
