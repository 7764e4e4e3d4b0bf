using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class ChannelGain : ProductFapiConfiguration.ChannelGain
    {
        public partial class Communication_3_1 : FapiCommunication
        {
            /// <summary>
            /// Gets the value of the “FogRollOffCompensationSet2[ ]” parameter
            /// (FogRollOffCompensationSet2, ID 26 on PID 6 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetFogRollOffCompensationSet2()
            {
                // Each call only adds a read to RequestBuilder and returns this, so several
                // requests can be chained before they are sent. The arguments are object 3,
                // parameter ID 26, PID 6 and a vector length of 48.
                this.RequestBuilder.ReadVector(3, 26, 6, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “FogRollOffCompensationSet2[ ]” parameter
            /// (FogRollOffCompensationSet2, ID 26 on PID 6 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetFogRollOffCompensationSet2(uint vectorID)
            {
                // The length 48 goes with the index, so vectorID must fall in 0..47. This must
                // stay equal to the length used by the whole-vector read.
                this.RequestBuilder.ReadVectorElement(3, 26, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sets the value of the “FogRollOffCompensationSet2[ ]” parameter
            /// (FogRollOffCompensationSet2, ID 26 on PID 6 in object 3)
            /// to the specified value.
            /// </summary>
            /// <param name="fogRollOffCompensationSet2">The desired value of the “FogRollOffCompensationSet2[ ]” parameter
            /// (FogRollOffCompensationSet2, ID 26 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetFogRollOffCompensationSet2(IEnumerable<double> fogRollOffCompensationSet2)
            {
                // The serializer format must match the one SettingViewer_3_1 uses for ID 26.
                // Otherwise a value written here would read back differently in the viewer.
                this.RequestBuilder.WriteVector(3, 26, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet2);
                return this;
            }

            /// <summary>
            /// Sets the value of the “FogRollOffCompensationSet2[ ]” parameter
            /// (FogRollOffCompensationSet2, ID 26 on PID 6 in object 3)
            /// to the specified value.
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <param name="fogRollOffCompensationSet2">The desired value of the “FogRollOffCompensationSet2[ ]” parameter
            /// (FogRollOffCompensationSet2, ID 26 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetFogRollOffCompensationSet2(uint vectorID, double fogRollOffCompensationSet2)
            {
                // Unlike WriteVector, the element write also takes the vector length 48, so the
                // index can be checked against it.
                this.RequestBuilder.WriteVectorElement(3, 26, 6, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet2);
                return this;
            }

            /// <summary>
            /// Sets the value of the “FogRollOffCompensationSet2[ ]” parameter
            /// (FogRollOffCompensationSet2, ID 26 on PID 6 in object 3)
            /// to the specified raw value.
            /// </summary>
            /// <param name="fogRollOffCompensationSet2">The raw value of the “FogRollOffCompensationSet2[ ]” parameter
            /// (FogRollOffCompensationSet2, ID 26 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetRawFogRollOffCompensationSet2(IEnumerable<uint> fogRollOffCompensationSet2)
            {
                // Raw values bypass the NumberParameter serializer and are written unconverted.
                this.RequestBuilder.WriteRawVector(3, 26, 6, FapiParameterType.ProductInput, fogRollOffCompensationSet2);
                return this;
            }

            /// <summary>
            /// Sets the value of the “FogRollOffCompensationSet2[ ]” parameter
            /// (FogRollOffCompensationSet2, ID 26 on PID 6 in object 3)
            /// to the specified raw value.
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <param name="fogRollOffCompensationSet2">The raw value of the “FogRollOffCompensationSet2[ ]” parameter
            /// (FogRollOffCompensationSet2, ID 26 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetRawFogRollOffCompensationSet2(uint vectorID, uint fogRollOffCompensationSet2)
            {
                // Raw element write: vectorID must be in 0..47, and the value is not passed
                // through a serializer.
                this.RequestBuilder.WriteRawVectorElement(3, 26, 6, vectorID, 48, FapiParameterType.ProductInput, fogRollOffCompensationSet2);
                return this;
            }

            /// <summary>
            /// Gets the value of the “FogRollOffCompensationSet3[ ]” parameter
            /// (FogRollOffCompensationSet3, ID 27 on PID 6 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetFogRollOffCompensationSet3()
            {
                // Same layout as Set2 on ID 27: PID 6, length 48, ProductInput.
                this.RequestBuilder.ReadVector(3, 27, 6, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “FogRollOffCompensationSet3[ ]” parameter
            /// (FogRollOffCompensationSet3, ID 27 on PID 6 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetFogRollOffCompensationSet3(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3, 27, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sets the value of the “FogRollOffCompensationSet3[ ]” parameter
            /// (FogRollOffCompensationSet3, ID 27 on PID 6 in object 3)
            /// to the specified value.
            /// </summary>
            /// <param name="fogRollOffCompensationSet3">The desired value of the “FogRollOffCompensationSet3[ ]” parameter
            /// (FogRollOffCompensationSet3, ID 27 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetFogRollOffCompensationSet3(IEnumerable<double> fogRollOffCompensationSet3)
            {
                this.RequestBuilder.WriteVector(3, 27, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet3);
                return this;
            }

            /// <summary>
            /// Sets the value of the “FogRollOffCompensationSet3[ ]” parameter
            /// (FogRollOffCompensationSet3, ID 27 on PID 6 in object 3)
            /// to the specified value.
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <param name="fogRollOffCompensationSet3">The desired value of the “FogRollOffCompensationSet3[ ]” parameter
            /// (FogRollOffCompensationSet3, ID 27 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetFogRollOffCompensationSet3(uint vectorID, double fogRollOffCompensationSet3)
            {
                // The format must stay in step with the viewer's serializer for ID 27.
                this.RequestBuilder.WriteVectorElement(3, 27, 6, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet3);
                return this;
            }

            /// <summary>
            /// Sets the value of the “FogRollOffCompensationSet3[ ]” parameter
            /// (FogRollOffCompensationSet3, ID 27 on PID 6 in object 3)
            /// to the specified raw value.
            /// </summary>
            /// <param name="fogRollOffCompensationSet3">The raw value of the “FogRollOffCompensationSet3[ ]” parameter
            /// (FogRollOffCompensationSet3, ID 27 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetRawFogRollOffCompensationSet3(IEnumerable<uint> fogRollOffCompensationSet3)
            {
                this.RequestBuilder.WriteRawVector(3, 27, 6, FapiParameterType.ProductInput, fogRollOffCompensationSet3);
                return this;
            }

            /// <summary>
            /// Sets the value of the “FogRollOffCompensationSet3[ ]” parameter
            /// (FogRollOffCompensationSet3, ID 27 on PID 6 in object 3)
            /// to the specified raw value.
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <param name="fogRollOffCompensationSet3">The raw value of the “FogRollOffCompensationSet3[ ]” parameter
            /// (FogRollOffCompensationSet3, ID 27 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetRawFogRollOffCompensationSet3(uint vectorID, uint fogRollOffCompensationSet3)
            {
                this.RequestBuilder.WriteRawVectorElement(3, 27, 6, vectorID, 48, FapiParameterType.ProductInput, fogRollOffCompensationSet3);
                return this;
            }

            /// <summary>
            /// Gets the value of the “FogRollOffCompensationSet4[ ]” parameter
            /// (FogRollOffCompensationSet4, ID 28 on PID 6 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetFogRollOffCompensationSet4()
            {
                // Same layout as Set2 on ID 28: PID 6, length 48, ProductInput.
                this.RequestBuilder.ReadVector(3, 28, 6, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “FogRollOffCompensationSet4[ ]” parameter
            /// (FogRollOffCompensationSet4, ID 28 on PID 6 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetFogRollOffCompensationSet4(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3, 28, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sets the value of the “FogRollOffCompensationSet4[ ]” parameter
            /// (FogRollOffCompensationSet4, ID 28 on PID 6 in object 3)
            /// to the specified value.
            /// </summary>
            /// <param name="fogRollOffCompensationSet4">The desired value of the “FogRollOffCompensationSet4[ ]” parameter
            /// (FogRollOffCompensationSet4, ID 28 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetFogRollOffCompensationSet4(IEnumerable<double> fogRollOffCompensationSet4)
            {
                this.RequestBuilder.WriteVector(3, 28, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet4);
                return this;
            }

            /// <summary>
            /// Sets the value of the “FogRollOffCompensationSet4[ ]” parameter
            /// (FogRollOffCompensationSet4, ID 28 on PID 6 in object 3)
            /// to the specified value.
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <param name="fogRollOffCompensationSet4">The desired value of the “FogRollOffCompensationSet4[ ]” parameter
            /// (FogRollOffCompensationSet4, ID 28 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetFogRollOffCompensationSet4(uint vectorID, double fogRollOffCompensationSet4)
            {
                // The format must stay in step with the viewer's serializer for ID 28.
                this.RequestBuilder.WriteVectorElement(3, 28, 6, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet4);
                return this;
            }

            /// <summary>
            /// Sets the value of the “FogRollOffCompensationSet4[ ]” parameter
            /// (FogRollOffCompensationSet4, ID 28 on PID 6 in object 3)
            /// to the specified raw value.
            /// </summary>
            /// <param name="fogRollOffCompensationSet4">The raw value of the “FogRollOffCompensationSet4[ ]” parameter
            /// (FogRollOffCompensationSet4, ID 28 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetRawFogRollOffCompensationSet4(IEnumerable<uint> fogRollOffCompensationSet4)
            {
                this.RequestBuilder.WriteRawVector(3, 28, 6, FapiParameterType.ProductInput, fogRollOffCompensationSet4);
                return this;
            }

            /// <summary>
            /// Sets the value of the “FogRollOffCompensationSet4[ ]” parameter
            /// (FogRollOffCompensationSet4, ID 28 on PID 6 in object 3)
            /// to the specified raw value.
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <param name="fogRollOffCompensationSet4">The raw value of the “FogRollOffCompensationSet4[ ]” parameter
            /// (FogRollOffCompensationSet4, ID 28 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetRawFogRollOffCompensationSet4(uint vectorID, uint fogRollOffCompensationSet4)
            {
                this.RequestBuilder.WriteRawVectorElement(3, 28, 6, vectorID, 48, FapiParameterType.ProductInput, fogRollOffCompensationSet4);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainBundleOffset[ ]” parameter
            /// (GainBundleOffset, ID 2 on PID 6 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainBundleOffset()
            {
                // GainBundleOffset is ClientInput, unlike the roll-off sets, which are
                // ProductInput. ID 2 is also used on PID 8 for
                // GainOffsetsForInputModeChangeOmniToDir, so the ID alone does not identify a
                // parameter.
                this.RequestBuilder.ReadVector(3, 2, 6, 48, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainBundleOffset[ ]” parameter
            /// (GainBundleOffset, ID 2 on PID 6 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainBundleOffset(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3, 2, 6, vectorID, 48, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Sets the value of the “GainBundleOffset[ ]” parameter
            /// (GainBundleOffset, ID 2 on PID 6 in object 3)
            /// to the specified value.
            /// </summary>
            /// <param name="gainBundleOffset">The desired value of the “GainBundleOffset[ ]” parameter
            /// (GainBundleOffset, ID 2 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetGainBundleOffset(IEnumerable<double> gainBundleOffset)
            {
                // This uses the same format as the viewer's GainBundleOffset serializer.
                this.RequestBuilder.WriteVector(3, 2, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), gainBundleOffset);
                return this;
            }

            /// <summary>
            /// Sets the value of the “GainBundleOffset[ ]” parameter
            /// (GainBundleOffset, ID 2 on PID 6 in object 3)
            /// to the specified value.
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <param name="gainBundleOffset">The desired value of the “GainBundleOffset[ ]” parameter
            /// (GainBundleOffset, ID 2 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetGainBundleOffset(uint vectorID, double gainBundleOffset)
            {
                this.RequestBuilder.WriteVectorElement(3, 2, 6, vectorID, 48, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), gainBundleOffset);
                return this;
            }

            /// <summary>
            /// Sets the value of the “GainBundleOffset[ ]” parameter
            /// (GainBundleOffset, ID 2 on PID 6 in object 3)
            /// to the specified raw value.
            /// </summary>
            /// <param name="gainBundleOffset">The raw value of the “GainBundleOffset[ ]” parameter
            /// (GainBundleOffset, ID 2 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetRawGainBundleOffset(IEnumerable<uint> gainBundleOffset)
            {
                this.RequestBuilder.WriteRawVector(3, 2, 6, FapiParameterType.ClientInput, gainBundleOffset);
                return this;
            }

            /// <summary>
            /// Sets the value of the “GainBundleOffset[ ]” parameter
            /// (GainBundleOffset, ID 2 on PID 6 in object 3)
            /// to the specified raw value.
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <param name="gainBundleOffset">The raw value of the “GainBundleOffset[ ]” parameter
            /// (GainBundleOffset, ID 2 on PID 6 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetRawGainBundleOffset(uint vectorID, uint gainBundleOffset)
            {
                this.RequestBuilder.WriteRawVectorElement(3, 2, 6, vectorID, 48, FapiParameterType.ClientInput, gainBundleOffset);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainLimitOffsets[ ]” parameter
            /// (GainLimitOffsets, ID 15 on PID 6 in object 3).
            /// </summary>
            /// <param name="program">(required) Program for which the parameter shall be read.</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainLimitOffsets(int program)
            {
                // This parameter is program dependent, so the program number is passed to the
                // builder. There is no setter because the parameter is ClientOutput.
                this.RequestBuilder.ReadVector(3, 15, 6, 48, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainLimitOffsets[ ]” parameter
            /// (GainLimitOffsets, ID 15 on PID 6 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <param name="program">(required) Program for which the parameter shall be read.</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainLimitOffsets(uint vectorID, int program)
            {
                // Program-dependent element read: vectorID must be in 0..47.
                this.RequestBuilder.ReadVectorElement(3, 15, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeDirToDai[ ]” parameter
            /// (GainOffsetsForInputModeChangeDirToDai, ID 9 on PID 8 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeDirToDai()
            {
                // The input-mode-change offsets on PID 8 are 20 elements long, not 48. They are
                // read-only here and have no setters.
                this.RequestBuilder.ReadVector(3, 9, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeDirToDai[ ]” parameter
            /// (GainOffsetsForInputModeChangeDirToDai, ID 9 on PID 8 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..19)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeDirToDai(uint vectorID)
            {
                // vectorID must be in 0..19, matching the length of 20.
                this.RequestBuilder.ReadVectorElement(3, 9, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeDirToTcoil[ ]” parameter
            /// (GainOffsetsForInputModeChangeDirToTcoil, ID 8 on PID 8 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeDirToTcoil()
            {
                this.RequestBuilder.ReadVector(3, 8, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeDirToTcoil[ ]” parameter
            /// (GainOffsetsForInputModeChangeDirToTcoil, ID 8 on PID 8 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..19)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeDirToTcoil(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3, 8, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeOmniToDai[ ]” parameter
            /// (GainOffsetsForInputModeChangeOmniToDai, ID 4 on PID 8 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeOmniToDai()
            {
                this.RequestBuilder.ReadVector(3, 4, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeOmniToDai[ ]” parameter
            /// (GainOffsetsForInputModeChangeOmniToDai, ID 4 on PID 8 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..19)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeOmniToDai(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3, 4, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeOmniToDir[ ]” parameter
            /// (GainOffsetsForInputModeChangeOmniToDir, ID 2 on PID 8 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeOmniToDir()
            {
                // ID 2 on PID 8 is a different parameter from GainBundleOffset, which is ID 2 on
                // PID 6.
                this.RequestBuilder.ReadVector(3, 2, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeOmniToDir[ ]” parameter
            /// (GainOffsetsForInputModeChangeOmniToDir, ID 2 on PID 8 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..19)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeOmniToDir(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3, 2, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeOmniToSpatialOmni[ ]” parameter
            /// (GainOffsetsForInputModeChangeOmniToSpatialOmni, ID 1 on PID 8 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeOmniToSpatialOmni()
            {
                this.RequestBuilder.ReadVector(3, 1, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeOmniToSpatialOmni[ ]” parameter
            /// (GainOffsetsForInputModeChangeOmniToSpatialOmni, ID 1 on PID 8 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..19)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeOmniToSpatialOmni(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3, 1, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeOmniToTcoil[ ]” parameter
            /// (GainOffsetsForInputModeChangeOmniToTcoil, ID 3 on PID 8 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeOmniToTcoil()
            {
                this.RequestBuilder.ReadVector(3, 3, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeOmniToTcoil[ ]” parameter
            /// (GainOffsetsForInputModeChangeOmniToTcoil, ID 3 on PID 8 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..19)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeOmniToTcoil(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3, 3, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeSpatialOmniToDai[ ]” parameter
            /// (GainOffsetsForInputModeChangeSpatialOmniToDai, ID 7 on PID 8 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeSpatialOmniToDai()
            {
                this.RequestBuilder.ReadVector(3, 7, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeSpatialOmniToDai[ ]” parameter
            /// (GainOffsetsForInputModeChangeSpatialOmniToDai, ID 7 on PID 8 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..19)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeSpatialOmniToDai(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3, 7, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeSpatialOmniToDir[ ]” parameter
            /// (GainOffsetsForInputModeChangeSpatialOmniToDir, ID 5 on PID 8 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeSpatialOmniToDir()
            {
                this.RequestBuilder.ReadVector(3, 5, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeSpatialOmniToDir[ ]” parameter
            /// (GainOffsetsForInputModeChangeSpatialOmniToDir, ID 5 on PID 8 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..19)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeSpatialOmniToDir(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3, 5, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeSpatialOmniToTcoil[ ]” parameter
            /// (GainOffsetsForInputModeChangeSpatialOmniToTcoil, ID 6 on PID 8 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeSpatialOmniToTcoil()
            {
                this.RequestBuilder.ReadVector(3, 6, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeSpatialOmniToTcoil[ ]” parameter
            /// (GainOffsetsForInputModeChangeSpatialOmniToTcoil, ID 6 on PID 8 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..19)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeSpatialOmniToTcoil(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3, 6, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeTcoilToDai[ ]” parameter
            /// (GainOffsetsForInputModeChangeTcoilToDai, ID 10 on PID 8 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeTcoilToDai()
            {
                this.RequestBuilder.ReadVector(3, 10, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “GainOffsetsForInputModeChangeTcoilToDai[ ]” parameter
            /// (GainOffsetsForInputModeChangeTcoilToDai, ID 10 on PID 8 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..19)</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetGainOffsetsForInputModeChangeTcoilToDai(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3, 10, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “NumberOfActiveGainChannels” parameter
            /// (NumberOfActiveGainChannels, ID 4 on PID 5 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetNumberOfActiveGainChannels()
            {
                // This is a scalar, so no length or index is passed.
                this.RequestBuilder.ReadScalar(3, 4, 5, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sets the value of the “NumberOfActiveGainChannels” parameter
            /// (NumberOfActiveGainChannels, ID 4 on PID 5 in object 3)
            /// to the specified value.
            /// </summary>
            /// <param name="numberOfActiveGainChannels">The desired value of the “NumberOfActiveGainChannels” parameter
            /// (NumberOfActiveGainChannels, ID 4 on PID 5 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetNumberOfActiveGainChannels(NumberOfActiveGainChannelsStep_3_1 numberOfActiveGainChannels)
            {
                // The value is typed as a step, so only defined steps of
                // NumberOfActiveGainChannelsStep_3_1 can be passed, not arbitrary numbers.
                this.RequestBuilder.WriteScalar(3, 4, 5, FapiParameterType.ProductInput, numberOfActiveGainChannels);
                return this;
            }

            /// <summary>
            /// Gets the value of the “NumberOfLogicalGainChannels” parameter
            /// (NumberOfLogicalGainChannels, ID 0 on PID 3 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetNumberOfLogicalGainChannels()
            {
                // ID 0 on PID 3 is ProductInput. UsedNumberOfLogicalGainChannels is also ID 0, but
                // on PID 5 and ClientOutput.
                this.RequestBuilder.ReadScalar(3, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sets the value of the “NumberOfLogicalGainChannels” parameter
            /// (NumberOfLogicalGainChannels, ID 0 on PID 3 in object 3)
            /// to the specified value.
            /// </summary>
            /// <param name="numberOfLogicalGainChannels">The desired value of the “NumberOfLogicalGainChannels” parameter
            /// (NumberOfLogicalGainChannels, ID 0 on PID 3 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetNumberOfLogicalGainChannels(NumberOfLogicalGainChannelsStep_3_1 numberOfLogicalGainChannels)
            {
                this.RequestBuilder.WriteScalar(3, 0, 3, FapiParameterType.ProductInput, numberOfLogicalGainChannels);
                return this;
            }

            /// <summary>
            /// Gets the value of the “PhysicalGains[ ]” parameter
            /// (PhysicalGains, ID 13 on PID 7 in object 3).
            /// </summary>
            /// <param name="program">(required) Program for which the parameter shall be read.</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetPhysicalGains(int program)
            {
                // This read is program dependent: 48 elements on PID 7.
                this.RequestBuilder.ReadVector(3, 13, 7, 48, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Gets the value of the “PhysicalGains[ ]” parameter
            /// (PhysicalGains, ID 13 on PID 7 in object 3).
            /// </summary>
            /// <param name="vectorID">Vector index (0..47)</param>
            /// <param name="program">(required) Program for which the parameter shall be read.</param>
            /// <returns></returns>
            public virtual Communication_3_1 GetPhysicalGains(uint vectorID, int program)
            {
                this.RequestBuilder.ReadVectorElement(3, 13, 7, vectorID, 48, FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// Gets the value of the “UseCriticalGainForGainLimitation” parameter
            /// (UseCriticalGainForGainLimitation, ID 29 on PID 1 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetUseCriticalGainForGainLimitation()
            {
                // This flag is ClientInput on PID 1. Its setter accepts only YesNoStep values.
                this.RequestBuilder.ReadScalar(3, 29, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Sets the value of the “UseCriticalGainForGainLimitation” parameter
            /// (UseCriticalGainForGainLimitation, ID 29 on PID 1 in object 3)
            /// to the specified value.
            /// </summary>
            /// <param name="useCriticalGainForGainLimitation">The desired value of the “UseCriticalGainForGainLimitation” parameter
            /// (UseCriticalGainForGainLimitation, ID 29 on PID 1 in object 3).</param>
            /// <returns></returns>
            public virtual Communication_3_1 SetUseCriticalGainForGainLimitation(YesNoStep useCriticalGainForGainLimitation)
            {
                this.RequestBuilder.WriteScalar(3, 29, 1, FapiParameterType.ClientInput, useCriticalGainForGainLimitation);
                return this;
            }

            /// <summary>
            /// Gets the value of the “UsedNumberOfActiveGainChannels” parameter
            /// (UsedNumberOfActiveGainChannels, ID 16 on PID 6 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetUsedNumberOfActiveGainChannels()
            {
                // This is the ClientOutput counterpart of NumberOfActiveGainChannels and has no
                // setter. It is ID 16 on PID 6.
                this.RequestBuilder.ReadScalar(3, 16, 6, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Gets the value of the “UsedNumberOfLogicalGainChannels” parameter
            /// (UsedNumberOfLogicalGainChannels, ID 0 on PID 5 in object 3).
            /// </summary>
            /// <returns></returns>
            public virtual Communication_3_1 GetUsedNumberOfLogicalGainChannels()
            {
                this.RequestBuilder.ReadScalar(3, 0, 5, FapiParameterType.ClientOutput);
                return this;
            }
        }

        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "3.1", IsReleased = true)]
        public partial class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// The base constructor takes the request and the callback in the reverse order of this
            /// constructor's parameters. Each accessor reads the values held in fapiRequest rather
            /// than querying a device.
            /// </summary>
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                   : base(fapiRequest, unknownStepCallback)
            {
                // Viewer IDs carry the object, the ID and the parameter type but no PID. The type
                // is therefore what separates equal IDs, for example ID 2 as ClientInput and ID 2
                // as ClientOutput.
                NumericFapiParameterID fapiParameterID_ActiveFogFrequencyShaping = new NumericFapiParameterID(3, 12, FapiParameterType.ClientOutput);
                NumberParameter activeFogFrequencyShapingSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor activeFogFrequencyShapingBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_ActiveFogFrequencyShaping,
                    activeFogFrequencyShapingSerializer);
                this.ActiveFogFrequencyShaping = new ReadOnlyNumberVectorParameterAccessor(activeFogFrequencyShapingBase);

                NumericFapiParameterID fapiParameterID_ActiveFogRollOffCompensation = new NumericFapiParameterID(3, 18, FapiParameterType.ClientOutput);
                NumberParameter activeFogRollOffCompensationSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor activeFogRollOffCompensationBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_ActiveFogRollOffCompensation,
                    activeFogRollOffCompensationSerializer);
                this.ActiveFogRollOffCompensation = new ReadOnlyNumberVectorParameterAccessor(activeFogRollOffCompensationBase);

                // Step-valued parameters use the Steps table instead of a NumberParameter. Stored
                // values outside the table are reported through unknownStepCallback.
                NumericFapiParameterID fapiParameterID_BroadbandGain = new NumericFapiParameterID(3, 17, FapiParameterType.ClientOutput);
                FapiRequestParameterAccessor broadbandGainBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_BroadbandGain,
                    BroadbandGainStep_3_1.Steps);
                this.BroadbandGain = new ReadOnlyProgramDependentStepParameterAccessor<BroadbandGainStep_3_1>(
                    broadbandGainBase,
                    unknownStepCallback);

                NumericFapiParameterID fapiParameterID_BroadbandGainLimit = new NumericFapiParameterID(3, 14, FapiParameterType.ClientOutput);
                FapiRequestParameterAccessor broadbandGainLimitBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_BroadbandGainLimit,
                    BroadbandGainLimitStep_3_1.Steps);
                this.BroadbandGainLimit = new ReadOnlyProgramDependentStepParameterAccessor<BroadbandGainLimitStep_3_1>(
                    broadbandGainLimitBase,
                    unknownStepCallback);

                // This is ID 1 as ClientInput. It must not be confused with
                // GainOffsetsForInputModeChangeOmniToSpatialOmni, which is ID 1 as ClientOutput.
                NumericFapiParameterID fapiParameterID_ChannelGain = new NumericFapiParameterID(3, 1, FapiParameterType.ClientInput);
                NumberParameter channelGainSerializer = new NumberParameter("ufix<6,0>");
                FapiRequestParameterAccessor channelGainBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_ChannelGain,
                    channelGainSerializer);
                // This is program dependent, so its values are read per program.
                this.ChannelGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(channelGainBase);

                NumericFapiParameterID fapiParameterID_ConfiguredGainCrossoverFrequencies = new NumericFapiParameterID(3, 11, FapiParameterType.ClientOutput);
                NumberParameter configuredGainCrossoverFrequenciesSerializer = new NumberParameter("ufix<1,0>");
                FapiRequestParameterAccessor configuredGainCrossoverFrequenciesBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_ConfiguredGainCrossoverFrequencies,
                    configuredGainCrossoverFrequenciesSerializer);
                this.ConfiguredGainCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(configuredGainCrossoverFrequenciesBase);

                // ID 3 as ClientInput is distinct from GainOffsetsForInputModeChangeOmniToTcoil,
                // which is ID 3 as ClientOutput.
                NumericFapiParameterID fapiParameterID_CriticalGain = new NumericFapiParameterID(3, 3, FapiParameterType.ClientInput);
                NumberParameter criticalGainSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor criticalGainBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_CriticalGain,
                    criticalGainSerializer);
                this.CriticalGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(criticalGainBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet1Dai = new NumericFapiParameterID(3, 9, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet1DaiSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet1DaiBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet1Dai,
                    fogFrequencyShapingSet1DaiSerializer);
                this.FogFrequencyShapingSet1Dai = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet1DaiBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet1Dir = new NumericFapiParameterID(3, 7, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet1DirSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet1DirBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet1Dir,
                    fogFrequencyShapingSet1DirSerializer);
                this.FogFrequencyShapingSet1Dir = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet1DirBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet1Omni = new NumericFapiParameterID(3, 5, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet1OmniSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet1OmniBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet1Omni,
                    fogFrequencyShapingSet1OmniSerializer);
                this.FogFrequencyShapingSet1Omni = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet1OmniBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet1SpatialOmni = new NumericFapiParameterID(3, 6, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet1SpatialOmniSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet1SpatialOmniBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet1SpatialOmni,
                    fogFrequencyShapingSet1SpatialOmniSerializer);
                this.FogFrequencyShapingSet1SpatialOmni = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet1SpatialOmniBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet1Tcoil = new NumericFapiParameterID(3, 8, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet1TcoilSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet1TcoilBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet1Tcoil,
                    fogFrequencyShapingSet1TcoilSerializer);
                this.FogFrequencyShapingSet1Tcoil = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet1TcoilBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet2Dai = new NumericFapiParameterID(3, 14, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet2DaiSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet2DaiBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet2Dai,
                    fogFrequencyShapingSet2DaiSerializer);
                this.FogFrequencyShapingSet2Dai = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet2DaiBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet2Dir = new NumericFapiParameterID(3, 12, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet2DirSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet2DirBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet2Dir,
                    fogFrequencyShapingSet2DirSerializer);
                this.FogFrequencyShapingSet2Dir = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet2DirBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet2Omni = new NumericFapiParameterID(3, 10, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet2OmniSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet2OmniBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet2Omni,
                    fogFrequencyShapingSet2OmniSerializer);
                this.FogFrequencyShapingSet2Omni = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet2OmniBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet2SpatialOmni = new NumericFapiParameterID(3, 11, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet2SpatialOmniSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet2SpatialOmniBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet2SpatialOmni,
                    fogFrequencyShapingSet2SpatialOmniSerializer);
                this.FogFrequencyShapingSet2SpatialOmni = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet2SpatialOmniBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet2Tcoil = new NumericFapiParameterID(3, 13, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet2TcoilSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet2TcoilBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet2Tcoil,
                    fogFrequencyShapingSet2TcoilSerializer);
                this.FogFrequencyShapingSet2Tcoil = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet2TcoilBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet3Dai = new NumericFapiParameterID(3, 19, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet3DaiSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet3DaiBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet3Dai,
                    fogFrequencyShapingSet3DaiSerializer);
                this.FogFrequencyShapingSet3Dai = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet3DaiBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet3Dir = new NumericFapiParameterID(3, 17, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet3DirSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet3DirBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet3Dir,
                    fogFrequencyShapingSet3DirSerializer);
                this.FogFrequencyShapingSet3Dir = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet3DirBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet3Omni = new NumericFapiParameterID(3, 15, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet3OmniSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet3OmniBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet3Omni,
                    fogFrequencyShapingSet3OmniSerializer);
                this.FogFrequencyShapingSet3Omni = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet3OmniBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet3SpatialOmni = new NumericFapiParameterID(3, 16, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet3SpatialOmniSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet3SpatialOmniBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet3SpatialOmni,
                    fogFrequencyShapingSet3SpatialOmniSerializer);
                this.FogFrequencyShapingSet3SpatialOmni = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet3SpatialOmniBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet3Tcoil = new NumericFapiParameterID(3, 18, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet3TcoilSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet3TcoilBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet3Tcoil,
                    fogFrequencyShapingSet3TcoilSerializer);
                this.FogFrequencyShapingSet3Tcoil = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet3TcoilBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet4Dai = new NumericFapiParameterID(3, 24, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet4DaiSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet4DaiBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet4Dai,
                    fogFrequencyShapingSet4DaiSerializer);
                this.FogFrequencyShapingSet4Dai = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet4DaiBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet4Dir = new NumericFapiParameterID(3, 22, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet4DirSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet4DirBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet4Dir,
                    fogFrequencyShapingSet4DirSerializer);
                this.FogFrequencyShapingSet4Dir = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet4DirBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet4Omni = new NumericFapiParameterID(3, 20, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet4OmniSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet4OmniBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet4Omni,
                    fogFrequencyShapingSet4OmniSerializer);
                this.FogFrequencyShapingSet4Omni = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet4OmniBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet4SpatialOmni = new NumericFapiParameterID(3, 21, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet4SpatialOmniSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet4SpatialOmniBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet4SpatialOmni,
                    fogFrequencyShapingSet4SpatialOmniSerializer);
                this.FogFrequencyShapingSet4SpatialOmni = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet4SpatialOmniBase);

                NumericFapiParameterID fapiParameterID_FogFrequencyShapingSet4Tcoil = new NumericFapiParameterID(3, 23, FapiParameterType.ProductInput);
                NumberParameter fogFrequencyShapingSet4TcoilSerializer = new NumberParameter("fix<7,0>");
                FapiRequestParameterAccessor fogFrequencyShapingSet4TcoilBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogFrequencyShapingSet4Tcoil,
                    fogFrequencyShapingSet4TcoilSerializer);
                this.FogFrequencyShapingSet4Tcoil = new ReadOnlyNumberVectorParameterAccessor(fogFrequencyShapingSet4TcoilBase);

                // The roll-off compensation serializers must match the formats that
                // Communication_3_1 writes with for IDs 25 to 28.
                NumericFapiParameterID fapiParameterID_FogRollOffCompensationSet1 = new NumericFapiParameterID(3, 25, FapiParameterType.ProductInput);
                NumberParameter fogRollOffCompensationSet1Serializer = new NumberParameter("ufix<6,0>");
                FapiRequestParameterAccessor fogRollOffCompensationSet1Base = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogRollOffCompensationSet1,
                    fogRollOffCompensationSet1Serializer);
                this.FogRollOffCompensationSet1 = new ReadOnlyNumberVectorParameterAccessor(fogRollOffCompensationSet1Base);

                NumericFapiParameterID fapiParameterID_FogRollOffCompensationSet2 = new NumericFapiParameterID(3, 26, FapiParameterType.ProductInput);
                NumberParameter fogRollOffCompensationSet2Serializer = new NumberParameter("ufix<6,0>");
                FapiRequestParameterAccessor fogRollOffCompensationSet2Base = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogRollOffCompensationSet2,
                    fogRollOffCompensationSet2Serializer);
                this.FogRollOffCompensationSet2 = new ReadOnlyNumberVectorParameterAccessor(fogRollOffCompensationSet2Base);

                NumericFapiParameterID fapiParameterID_FogRollOffCompensationSet3 = new NumericFapiParameterID(3, 27, FapiParameterType.ProductInput);
                NumberParameter fogRollOffCompensationSet3Serializer = new NumberParameter("ufix<6,0>");
                FapiRequestParameterAccessor fogRollOffCompensationSet3Base = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogRollOffCompensationSet3,
                    fogRollOffCompensationSet3Serializer);
                this.FogRollOffCompensationSet3 = new ReadOnlyNumberVectorParameterAccessor(fogRollOffCompensationSet3Base);

                NumericFapiParameterID fapiParameterID_FogRollOffCompensationSet4 = new NumericFapiParameterID(3, 28, FapiParameterType.ProductInput);
                NumberParameter fogRollOffCompensationSet4Serializer = new NumberParameter("ufix<6,0>");
                FapiRequestParameterAccessor fogRollOffCompensationSet4Base = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_FogRollOffCompensationSet4,
                    fogRollOffCompensationSet4Serializer);
                this.FogRollOffCompensationSet4 = new ReadOnlyNumberVectorParameterAccessor(fogRollOffCompensationSet4Base);

                // ID 2 as ClientInput must use the same format as SetGainBundleOffset.
                NumericFapiParameterID fapiParameterID_GainBundleOffset = new NumericFapiParameterID(3, 2, FapiParameterType.ClientInput);
                NumberParameter gainBundleOffsetSerializer = new NumberParameter("ufix<6,0>");
                FapiRequestParameterAccessor gainBundleOffsetBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_GainBundleOffset,
                    gainBundleOffsetSerializer);
                this.GainBundleOffset = new ReadOnlyNumberVectorParameterAccessor(gainBundleOffsetBase);

                // This is a program-dependent step vector. Values that are not in
                // GainLimitOffsetsStep_3_1.Steps go to the callback.
                NumericFapiParameterID fapiParameterID_GainLimitOffsets = new NumericFapiParameterID(3, 15, FapiParameterType.ClientOutput);
                FapiRequestParameterAccessor gainLimitOffsetsBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_GainLimitOffsets,
                    GainLimitOffsetsStep_3_1.Steps);
                this.GainLimitOffsets = new ReadOnlyProgramDependentStepVectorParameterAccessor<GainLimitOffsetsStep_3_1>(
                    gainLimitOffsetsBase,
                    unknownStepCallback);

                // All input-mode-change offsets share one format, which differs from the others in
                // this class.
                NumericFapiParameterID fapiParameterID_GainOffsetsForInputModeChangeDirToDai = new NumericFapiParameterID(3, 9, FapiParameterType.ClientOutput);
                NumberParameter gainOffsetsForInputModeChangeDirToDaiSerializer = new NumberParameter("fix<8,0>");
                FapiRequestParameterAccessor gainOffsetsForInputModeChangeDirToDaiBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_GainOffsetsForInputModeChangeDirToDai,
                    gainOffsetsForInputModeChangeDirToDaiSerializer);
                this.GainOffsetsForInputModeChangeDirToDai = new ReadOnlyNumberVectorParameterAccessor(gainOffsetsForInputModeChangeDirToDaiBase);

                NumericFapiParameterID fapiParameterID_GainOffsetsForInputModeChangeDirToTcoil = new NumericFapiParameterID(3, 8, FapiParameterType.ClientOutput);
                NumberParameter gainOffsetsForInputModeChangeDirToTcoilSerializer = new NumberParameter("fix<8,0>");
                FapiRequestParameterAccessor gainOffsetsForInputModeChangeDirToTcoilBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_GainOffsetsForInputModeChangeDirToTcoil,
                    gainOffsetsForInputModeChangeDirToTcoilSerializer);
                this.GainOffsetsForInputModeChangeDirToTcoil = new ReadOnlyNumberVectorParameterAccessor(gainOffsetsForInputModeChangeDirToTcoilBase);

                NumericFapiParameterID fapiParameterID_GainOffsetsForInputModeChangeOmniToDai = new NumericFapiParameterID(3, 4, FapiParameterType.ClientOutput);
                NumberParameter gainOffsetsForInputModeChangeOmniToDaiSerializer = new NumberParameter("fix<8,0>");
                FapiRequestParameterAccessor gainOffsetsForInputModeChangeOmniToDaiBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_GainOffsetsForInputModeChangeOmniToDai,
                    gainOffsetsForInputModeChangeOmniToDaiSerializer);
                this.GainOffsetsForInputModeChangeOmniToDai = new ReadOnlyNumberVectorParameterAccessor(gainOffsetsForInputModeChangeOmniToDaiBase);

                NumericFapiParameterID fapiParameterID_GainOffsetsForInputModeChangeOmniToDir = new NumericFapiParameterID(3, 2, FapiParameterType.ClientOutput);
                NumberParameter gainOffsetsForInputModeChangeOmniToDirSerializer = new NumberParameter("fix<8,0>");
                FapiRequestParameterAccessor gainOffsetsForInputModeChangeOmniToDirBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_GainOffsetsForInputModeChangeOmniToDir,
                    gainOffsetsForInputModeChangeOmniToDirSerializer);
                this.GainOffsetsForInputModeChangeOmniToDir = new ReadOnlyNumberVectorParameterAccessor(gainOffsetsForInputModeChangeOmniToDirBase);

                NumericFapiParameterID fapiParameterID_GainOffsetsForInputModeChangeOmniToSpatialOmni = new NumericFapiParameterID(3, 1, FapiParameterType.ClientOutput);
                NumberParameter gainOffsetsForInputModeChangeOmniToSpatialOmniSerializer = new NumberParameter("fix<8,0>");
                FapiRequestParameterAccessor gainOffsetsForInputModeChangeOmniToSpatialOmniBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_GainOffsetsForInputModeChangeOmniToSpatialOmni,
                    gainOffsetsForInputModeChangeOmniToSpatialOmniSerializer);
                this.GainOffsetsForInputModeChangeOmniToSpatialOmni = new ReadOnlyNumberVectorParameterAccessor(gainOffsetsForInputModeChangeOmniToSpatialOmniBase);

                NumericFapiParameterID fapiParameterID_GainOffsetsForInputModeChangeOmniToTcoil = new NumericFapiParameterID(3, 3, FapiParameterType.ClientOutput);
                NumberParameter gainOffsetsForInputModeChangeOmniToTcoilSerializer = new NumberParameter("fix<8,0>");
                FapiRequestParameterAccessor gainOffsetsForInputModeChangeOmniToTcoilBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_GainOffsetsForInputModeChangeOmniToTcoil,
                    gainOffsetsForInputModeChangeOmniToTcoilSerializer);
                this.GainOffsetsForInputModeChangeOmniToTcoil = new ReadOnlyNumberVectorParameterAccessor(gainOffsetsForInputModeChangeOmniToTcoilBase);

                NumericFapiParameterID fapiParameterID_GainOffsetsForInputModeChangeSpatialOmniToDai = new NumericFapiParameterID(3, 7, FapiParameterType.ClientOutput);
                NumberParameter gainOffsetsForInputModeChangeSpatialOmniToDaiSerializer = new NumberParameter("fix<8,0>");
                FapiRequestParameterAccessor gainOffsetsForInputModeChangeSpatialOmniToDaiBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_GainOffsetsForInputModeChangeSpatialOmniToDai,
                    gainOffsetsForInputModeChangeSpatialOmniToDaiSerializer);
                this.GainOffsetsForInputModeChangeSpatialOmniToDai = new ReadOnlyNumberVectorParameterAccessor(gainOffsetsForInputModeChangeSpatialOmniToDaiBase);

                NumericFapiParameterID fapiParameterID_GainOffsetsForInputModeChangeSpatialOmniToDir = new NumericFapiParameterID(3, 5, FapiParameterType.ClientOutput);
                NumberParameter gainOffsetsForInputModeChangeSpatialOmniToDirSerializer = new NumberParameter("fix<8,0>");
                FapiRequestParameterAccessor gainOffsetsForInputModeChangeSpatialOmniToDirBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_GainOffsetsForInputModeChangeSpatialOmniToDir,
                    gainOffsetsForInputModeChangeSpatialOmniToDirSerializer);
                this.GainOffsetsForInputModeChangeSpatialOmniToDir = new ReadOnlyNumberVectorParameterAccessor(gainOffsetsForInputModeChangeSpatialOmniToDirBase);

                NumericFapiParameterID fapiParameterID_GainOffsetsForInputModeChangeSpatialOmniToTcoil = new NumericFapiParameterID(3, 6, FapiParameterType.ClientOutput);
                NumberParameter gainOffsetsForInputModeChangeSpatialOmniToTcoilSerializer = new NumberParameter("fix<8,0>");
                FapiRequestParameterAccessor gainOffsetsForInputModeChangeSpatialOmniToTcoilBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_GainOffsetsForInputModeChangeSpatialOmniToTcoil,
                    gainOffsetsForInputModeChangeSpatialOmniToTcoilSerializer);
                this.GainOffsetsForInputModeChangeSpatialOmniToTcoil = new ReadOnlyNumberVectorParameterAccessor(gainOffsetsForInputModeChangeSpatialOmniToTcoilBase);

                NumericFapiParameterID fapiParameterID_GainOffsetsForInputModeChangeTcoilToDai = new NumericFapiParameterID(3, 10, FapiParameterType.ClientOutput);
                NumberParameter gainOffsetsForInputModeChangeTcoilToDaiSerializer = new NumberParameter("fix<8,0>");
                FapiRequestParameterAccessor gainOffsetsForInputModeChangeTcoilToDaiBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_GainOffsetsForInputModeChangeTcoilToDai,
                    gainOffsetsForInputModeChangeTcoilToDaiSerializer);
                this.GainOffsetsForInputModeChangeTcoilToDai = new ReadOnlyNumberVectorParameterAccessor(gainOffsetsForInputModeChangeTcoilToDaiBase);

                // This is read as a step, which matches the step type accepted by
                // SetNumberOfActiveGainChannels.
                NumericFapiParameterID fapiParameterID_NumberOfActiveGainChannels = new NumericFapiParameterID(3, 4, FapiParameterType.ProductInput);
                FapiRequestParameterAccessor numberOfActiveGainChannelsBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_NumberOfActiveGainChannels,
                    NumberOfActiveGainChannelsStep_3_1.Steps);
                this.NumberOfActiveGainChannels = new ReadOnlyStepParameterAccessor<NumberOfActiveGainChannelsStep_3_1>(
                    numberOfActiveGainChannelsBase,
                    unknownStepCallback);

                // ID 0 as ProductInput. The type keeps it apart from
                // UsedNumberOfLogicalGainChannels, which is ID 0 as ClientOutput.
                NumericFapiParameterID fapiParameterID_NumberOfLogicalGainChannels = new NumericFapiParameterID(3, 0, FapiParameterType.ProductInput);
                FapiRequestParameterAccessor numberOfLogicalGainChannelsBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_NumberOfLogicalGainChannels,
                    NumberOfLogicalGainChannelsStep_3_1.Steps);
                this.NumberOfLogicalGainChannels = new ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_3_1>(
                    numberOfLogicalGainChannelsBase,
                    unknownStepCallback);

                NumericFapiParameterID fapiParameterID_PhysicalGains = new NumericFapiParameterID(3, 13, FapiParameterType.ClientOutput);
                FapiRequestParameterAccessor physicalGainsBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_PhysicalGains,
                    PhysicalGainsStep_3_1.Steps);
                this.PhysicalGains = new ReadOnlyProgramDependentStepVectorParameterAccessor<PhysicalGainsStep_3_1>(
                    physicalGainsBase,
                    unknownStepCallback);

                NumericFapiParameterID fapiParameterID_UseCriticalGainForGainLimitation = new NumericFapiParameterID(3, 29, FapiParameterType.ClientInput);
                FapiRequestParameterAccessor useCriticalGainForGainLimitationBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_UseCriticalGainForGainLimitation,
                    YesNoStep.Steps);
                this.UseCriticalGainForGainLimitation = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    useCriticalGainForGainLimitationBase,
                    unknownStepCallback);

                // The "Used" counts are plain numbers and not steps, unlike their configured
                // counterparts.
                NumericFapiParameterID fapiParameterID_UsedNumberOfActiveGainChannels = new NumericFapiParameterID(3, 16, FapiParameterType.ClientOutput);
                NumberParameter usedNumberOfActiveGainChannelsSerializer = new NumberParameter("ufix<6,0>");
                FapiRequestParameterAccessor usedNumberOfActiveGainChannelsBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_UsedNumberOfActiveGainChannels,
                    usedNumberOfActiveGainChannelsSerializer);
                this.UsedNumberOfActiveGainChannels = new ReadOnlyNumberParameterAccessor(usedNumberOfActiveGainChannelsBase);

                // This format differs from the one used for UsedNumberOfActiveGainChannels.
                NumericFapiParameterID fapiParameterID_UsedNumberOfLogicalGainChannels = new NumericFapiParameterID(3, 0, FapiParameterType.ClientOutput);
                NumberParameter usedNumberOfLogicalGainChannelsSerializer = new NumberParameter("ufix<5,0>");
                FapiRequestParameterAccessor usedNumberOfLogicalGainChannelsBase = new FapiRequestParameterAccessor(
                    fapiRequest,
                    fapiParameterID_UsedNumberOfLogicalGainChannels,
                    usedNumberOfLogicalGainChannelsSerializer);
                this.UsedNumberOfLogicalGainChannels = new ReadOnlyNumberParameterAccessor(usedNumberOfLogicalGainChannelsBase);
            }

            /// <summary>
            /// Intended read-only parameter
            /// “ActiveFogFrequencyShaping[ ]”
            /// (ActiveFogFrequencyShaping, ID 12 on PID 6 in the object “ChannelGain”).
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ActiveFogFrequencyShaping { get; }

            /// <summary>
            /// Intended read-only parameter
            /// “ActiveFogRollOffCompensation[ ]”
            /// (ActiveFogRollOffCompensation, ID 18 on PID 6 in the object “ChannelGain”).
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ActiveFogRollOffCompensation { get; }

            /// <summary>
            /// Intended read-only program dependent parameter
            /// “BroadbandGain[ ]”
            /// (BroadbandGain, ID 17 on PID 6 in the object “ChannelGain”).
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<BroadbandGainStep_3_1> BroadbandGain { get; }
        }
    }
}
