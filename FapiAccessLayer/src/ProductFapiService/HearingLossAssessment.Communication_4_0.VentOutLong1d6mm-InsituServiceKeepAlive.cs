/*
 * Builds requests that read and write a family of vector parameters and send a set of numbered
 * commands, handing every operation to RequestBuilder under the same first argument, 0x00000029.
 * Each vector parameter has up to six accessors: a whole-vector read, a single-element read,
 * scaled writes that convert doubles through a "fix<8,2>" NumberParameter, and raw writes that
 * pass UInt32 words through unchanged. The commands pack their inputs into BinaryArgument values
 * inside FapiCommandParameters. Every method returns the same instance so calls can be chained,
 * and no method returns data itself.
 */
using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class HearingLossAssessment
    {
        public partial class Communication_4_0 : FapiCommunication
        {
            /// <summary>
            /// Writes the whole vector as raw UInt32 words with no number conversion, so callers
            /// must already hold values in the encoded form that the scaled setters would otherwise
            /// produce.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutLong1d6mm(IEnumerable<UInt32> ventOutLong1d6mm)
            {
                // The second argument selects the parameter. In this file the "Short" parameters
                // use odd IDs 0x09 to 0x15, the "Long" ones even IDs 0x10 to 0x16, and "Open"
                // 0x17. A copied six-method block must change this ID in every call.
                RequestBuilder.WriteRawVector(0x00000029, 0x00000010, 0x00000008, FapiParameterType.ProductInput, ventOutLong1d6mm);
                return this;
            }

            /// <summary>
            /// Writes one element, chosen by vectorID, as a raw word. vectorID is passed on without
            /// any range check here, so an out-of-range index is left to RequestBuilder.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutLong1d6mm(UInt32 vectorID, UInt32 ventOutLong1d6mm)
            {
                // Element calls insert vectorID between 0x00000008 and 0x0000001F. Whole-vector
                // raw writes, as above, pass neither vectorID nor 0x0000001F.
                RequestBuilder.WriteRawVectorElement(0x00000029, 0x00000010, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, ventOutLong1d6mm);
                return this;
            }

            /// <summary>
            /// Adds a read of the entire vector to the request being built. The method returns the
            /// communication object, not the values, so results have to be taken from whatever
            /// later processes the request.
            /// </summary>
            public virtual Communication_4_0 GetVentOutLong2d0mm()
            {
                // Whole-vector reads pass 0x0000001F after 0x00000008. Element reads pass the same
                // value after vectorID, so these two numbers stay paired with the parameter ID in
                // every read.
                RequestBuilder.ReadVector(0x00000029, 0x00000012, 0x00000008, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Reads one element selected by vectorID. It uses the same parameter ID, 0x12, as the
            /// whole-vector read above, so both address the same vector.
            /// </summary>
            public virtual Communication_4_0 GetVentOutLong2d0mm(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(0x00000029, 0x00000012, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write. Each double in the sequence is converted through the
            /// "fix&lt;8,2&gt;" NumberParameter. Any value the format cannot hold is handled inside
            /// NumberParameter or RequestBuilder, not in this method.
            /// </summary>
            public virtual Communication_4_0 SetVentOutLong2d0mm(IEnumerable<Double> ventOutLong2d0mm)
            {
                // A new NumberParameter is created on every call instead of being shared between
                // setters. Every scaled setter in this file names the same "fix<8,2>" format.
                RequestBuilder.WriteVector(0x00000029, 0x00000012, 0x00000008, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong2d0mm);
                return this;
            }

            /// <summary>
            /// Scaled single-element write. It takes one double and converts it with the same
            /// format as the whole-vector setter, so raw and scaled writes to one element differ
            /// only in who does the encoding.
            /// </summary>
            public virtual Communication_4_0 SetVentOutLong2d0mm(UInt32 vectorID, double ventOutLong2d0mm)
            {
                RequestBuilder.WriteVectorElement(0x00000029, 0x00000012, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong2d0mm);
                return this;
            }

            /// <summary>
            /// Raw counterpart of the scaled setter for ID 0x12. The words are written as given,
            /// bypassing "fix&lt;8,2&gt;" conversion.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutLong2d0mm(IEnumerable<UInt32> ventOutLong2d0mm)
            {
                RequestBuilder.WriteRawVector(0x00000029, 0x00000012, 0x00000008, FapiParameterType.ProductInput, ventOutLong2d0mm);
                return this;
            }

            /// <summary>
            /// Raw single-element write for ID 0x12. Argument order matches the scaled element
            /// setter except that no NumberParameter is passed.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutLong2d0mm(UInt32 vectorID, UInt32 ventOutLong2d0mm)
            {
                RequestBuilder.WriteRawVectorElement(0x00000029, 0x00000012, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, ventOutLong2d0mm);
                return this;
            }

            /// <summary>
            /// Same six-accessor pattern for parameter ID 0x14. Only the ID and the argument names
            /// differ from the 0x12 group above.
            /// </summary>
            public virtual Communication_4_0 GetVentOutLong2d5mm()
            {
                RequestBuilder.ReadVector(0x00000029, 0x00000014, 0x00000008, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 GetVentOutLong2d5mm(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(0x00000029, 0x00000014, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector scaled write for ID 0x14, using the shared "fix&lt;8,2&gt;" conversion.
            /// </summary>
            public virtual Communication_4_0 SetVentOutLong2d5mm(IEnumerable<Double> ventOutLong2d5mm)
            {
                RequestBuilder.WriteVector(0x00000029, 0x00000014, 0x00000008, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong2d5mm);
                return this;
            }

            public virtual Communication_4_0 SetVentOutLong2d5mm(UInt32 vectorID, double ventOutLong2d5mm)
            {
                RequestBuilder.WriteVectorElement(0x00000029, 0x00000014, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong2d5mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for ID 0x14. As with all raw writers, no conversion and no
            /// 0x0000001F argument.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutLong2d5mm(IEnumerable<UInt32> ventOutLong2d5mm)
            {
                RequestBuilder.WriteRawVector(0x00000029, 0x00000014, 0x00000008, FapiParameterType.ProductInput, ventOutLong2d5mm);
                return this;
            }

            public virtual Communication_4_0 SetRawVentOutLong2d5mm(UInt32 vectorID, UInt32 ventOutLong2d5mm)
            {
                RequestBuilder.WriteRawVectorElement(0x00000029, 0x00000014, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, ventOutLong2d5mm);
                return this;
            }

            /// <summary>
            /// Group for ID 0x16, the highest of the even "Long" IDs in this file.
            /// </summary>
            public virtual Communication_4_0 GetVentOutLong3d0mm()
            {
                RequestBuilder.ReadVector(0x00000029, 0x00000016, 0x00000008, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 GetVentOutLong3d0mm(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(0x00000029, 0x00000016, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for ID 0x16.
            /// </summary>
            public virtual Communication_4_0 SetVentOutLong3d0mm(IEnumerable<Double> ventOutLong3d0mm)
            {
                RequestBuilder.WriteVector(0x00000029, 0x00000016, 0x00000008, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong3d0mm);
                return this;
            }

            public virtual Communication_4_0 SetVentOutLong3d0mm(UInt32 vectorID, double ventOutLong3d0mm)
            {
                RequestBuilder.WriteVectorElement(0x00000029, 0x00000016, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutLong3d0mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for ID 0x16. Values must already be encoded.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutLong3d0mm(IEnumerable<UInt32> ventOutLong3d0mm)
            {
                RequestBuilder.WriteRawVector(0x00000029, 0x00000016, 0x00000008, FapiParameterType.ProductInput, ventOutLong3d0mm);
                return this;
            }

            public virtual Communication_4_0 SetRawVentOutLong3d0mm(UInt32 vectorID, UInt32 ventOutLong3d0mm)
            {
                RequestBuilder.WriteRawVectorElement(0x00000029, 0x00000016, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, ventOutLong3d0mm);
                return this;
            }

            /// <summary>
            /// Group for ID 0x17, the highest parameter ID in this file. It follows the same read,
            /// scaled-write and raw-write layout as the size-named groups.
            /// </summary>
            public virtual Communication_4_0 GetVentOutOpen()
            {
                RequestBuilder.ReadVector(0x00000029, 0x00000017, 0x00000008, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 GetVentOutOpen(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(0x00000029, 0x00000017, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for ID 0x17, converted with "fix&lt;8,2&gt;" like every
            /// other scaled setter.
            /// </summary>
            public virtual Communication_4_0 SetVentOutOpen(IEnumerable<Double> ventOutOpen)
            {
                RequestBuilder.WriteVector(0x00000029, 0x00000017, 0x00000008, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutOpen);
                return this;
            }

            public virtual Communication_4_0 SetVentOutOpen(UInt32 vectorID, double ventOutOpen)
            {
                RequestBuilder.WriteVectorElement(0x00000029, 0x00000017, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutOpen);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for ID 0x17.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutOpen(IEnumerable<UInt32> ventOutOpen)
            {
                RequestBuilder.WriteRawVector(0x00000029, 0x00000017, 0x00000008, FapiParameterType.ProductInput, ventOutOpen);
                return this;
            }

            public virtual Communication_4_0 SetRawVentOutOpen(UInt32 vectorID, UInt32 ventOutOpen)
            {
                RequestBuilder.WriteRawVectorElement(0x00000029, 0x00000017, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, ventOutOpen);
                return this;
            }

            /// <summary>
            /// Group for ID 0x09, the lowest parameter ID in this file. The "Short" IDs step by two
            /// from here: 0x09, 0x0B, 0x0D, 0x0F, 0x11, 0x13, 0x15.
            /// </summary>
            public virtual Communication_4_0 GetVentOutShort0d8mm()
            {
                RequestBuilder.ReadVector(0x00000029, 0x00000009, 0x00000008, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 GetVentOutShort0d8mm(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(0x00000029, 0x00000009, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for ID 0x09.
            /// </summary>
            public virtual Communication_4_0 SetVentOutShort0d8mm(IEnumerable<Double> ventOutShort0d8mm)
            {
                RequestBuilder.WriteVector(0x00000029, 0x00000009, 0x00000008, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort0d8mm);
                return this;
            }

            public virtual Communication_4_0 SetVentOutShort0d8mm(UInt32 vectorID, double ventOutShort0d8mm)
            {
                RequestBuilder.WriteVectorElement(0x00000029, 0x00000009, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort0d8mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for ID 0x09.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutShort0d8mm(IEnumerable<UInt32> ventOutShort0d8mm)
            {
                RequestBuilder.WriteRawVector(0x00000029, 0x00000009, 0x00000008, FapiParameterType.ProductInput, ventOutShort0d8mm);
                return this;
            }

            public virtual Communication_4_0 SetRawVentOutShort0d8mm(UInt32 vectorID, UInt32 ventOutShort0d8mm)
            {
                RequestBuilder.WriteRawVectorElement(0x00000029, 0x00000009, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, ventOutShort0d8mm);
                return this;
            }

            /// <summary>
            /// Group for ID 0x0B, two above the 0x09 group.
            /// </summary>
            public virtual Communication_4_0 GetVentOutShort1d0mm()
            {
                RequestBuilder.ReadVector(0x00000029, 0x0000000B, 0x00000008, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 GetVentOutShort1d0mm(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(0x00000029, 0x0000000B, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for ID 0x0B.
            /// </summary>
            public virtual Communication_4_0 SetVentOutShort1d0mm(IEnumerable<Double> ventOutShort1d0mm)
            {
                RequestBuilder.WriteVector(0x00000029, 0x0000000B, 0x00000008, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort1d0mm);
                return this;
            }

            public virtual Communication_4_0 SetVentOutShort1d0mm(UInt32 vectorID, double ventOutShort1d0mm)
            {
                RequestBuilder.WriteVectorElement(0x00000029, 0x0000000B, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort1d0mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for ID 0x0B.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutShort1d0mm(IEnumerable<UInt32> ventOutShort1d0mm)
            {
                RequestBuilder.WriteRawVector(0x00000029, 0x0000000B, 0x00000008, FapiParameterType.ProductInput, ventOutShort1d0mm);
                return this;
            }

            public virtual Communication_4_0 SetRawVentOutShort1d0mm(UInt32 vectorID, UInt32 ventOutShort1d0mm)
            {
                RequestBuilder.WriteRawVectorElement(0x00000029, 0x0000000B, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, ventOutShort1d0mm);
                return this;
            }

            /// <summary>
            /// Group for ID 0x0D.
            /// </summary>
            public virtual Communication_4_0 GetVentOutShort1d3mm()
            {
                RequestBuilder.ReadVector(0x00000029, 0x0000000D, 0x00000008, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 GetVentOutShort1d3mm(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(0x00000029, 0x0000000D, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for ID 0x0D.
            /// </summary>
            public virtual Communication_4_0 SetVentOutShort1d3mm(IEnumerable<Double> ventOutShort1d3mm)
            {
                RequestBuilder.WriteVector(0x00000029, 0x0000000D, 0x00000008, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort1d3mm);
                return this;
            }

            public virtual Communication_4_0 SetVentOutShort1d3mm(UInt32 vectorID, double ventOutShort1d3mm)
            {
                RequestBuilder.WriteVectorElement(0x00000029, 0x0000000D, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort1d3mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for ID 0x0D.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutShort1d3mm(IEnumerable<UInt32> ventOutShort1d3mm)
            {
                RequestBuilder.WriteRawVector(0x00000029, 0x0000000D, 0x00000008, FapiParameterType.ProductInput, ventOutShort1d3mm);
                return this;
            }

            public virtual Communication_4_0 SetRawVentOutShort1d3mm(UInt32 vectorID, UInt32 ventOutShort1d3mm)
            {
                RequestBuilder.WriteRawVectorElement(0x00000029, 0x0000000D, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, ventOutShort1d3mm);
                return this;
            }

            /// <summary>
            /// Group for ID 0x0F. The raw "Long1d6mm" setters at the top of the file use 0x10, one
            /// above it.
            /// </summary>
            public virtual Communication_4_0 GetVentOutShort1d6mm()
            {
                RequestBuilder.ReadVector(0x00000029, 0x0000000F, 0x00000008, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 GetVentOutShort1d6mm(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(0x00000029, 0x0000000F, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for ID 0x0F.
            /// </summary>
            public virtual Communication_4_0 SetVentOutShort1d6mm(IEnumerable<Double> ventOutShort1d6mm)
            {
                RequestBuilder.WriteVector(0x00000029, 0x0000000F, 0x00000008, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort1d6mm);
                return this;
            }

            public virtual Communication_4_0 SetVentOutShort1d6mm(UInt32 vectorID, double ventOutShort1d6mm)
            {
                RequestBuilder.WriteVectorElement(0x00000029, 0x0000000F, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort1d6mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for ID 0x0F.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutShort1d6mm(IEnumerable<UInt32> ventOutShort1d6mm)
            {
                RequestBuilder.WriteRawVector(0x00000029, 0x0000000F, 0x00000008, FapiParameterType.ProductInput, ventOutShort1d6mm);
                return this;
            }

            public virtual Communication_4_0 SetRawVentOutShort1d6mm(UInt32 vectorID, UInt32 ventOutShort1d6mm)
            {
                RequestBuilder.WriteRawVectorElement(0x00000029, 0x0000000F, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, ventOutShort1d6mm);
                return this;
            }

            /// <summary>
            /// Group for ID 0x11. The "Long2d0mm" group uses 0x12, one above it.
            /// </summary>
            public virtual Communication_4_0 GetVentOutShort2d0mm()
            {
                RequestBuilder.ReadVector(0x00000029, 0x00000011, 0x00000008, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 GetVentOutShort2d0mm(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(0x00000029, 0x00000011, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for ID 0x11.
            /// </summary>
            public virtual Communication_4_0 SetVentOutShort2d0mm(IEnumerable<Double> ventOutShort2d0mm)
            {
                RequestBuilder.WriteVector(0x00000029, 0x00000011, 0x00000008, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort2d0mm);
                return this;
            }

            public virtual Communication_4_0 SetVentOutShort2d0mm(UInt32 vectorID, double ventOutShort2d0mm)
            {
                RequestBuilder.WriteVectorElement(0x00000029, 0x00000011, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort2d0mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for ID 0x11.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutShort2d0mm(IEnumerable<UInt32> ventOutShort2d0mm)
            {
                RequestBuilder.WriteRawVector(0x00000029, 0x00000011, 0x00000008, FapiParameterType.ProductInput, ventOutShort2d0mm);
                return this;
            }

            public virtual Communication_4_0 SetRawVentOutShort2d0mm(UInt32 vectorID, UInt32 ventOutShort2d0mm)
            {
                RequestBuilder.WriteRawVectorElement(0x00000029, 0x00000011, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, ventOutShort2d0mm);
                return this;
            }

            /// <summary>
            /// Group for ID 0x13. The "Long2d5mm" group uses 0x14, one above it.
            /// </summary>
            public virtual Communication_4_0 GetVentOutShort2d5mm()
            {
                RequestBuilder.ReadVector(0x00000029, 0x00000013, 0x00000008, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 GetVentOutShort2d5mm(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(0x00000029, 0x00000013, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for ID 0x13.
            /// </summary>
            public virtual Communication_4_0 SetVentOutShort2d5mm(IEnumerable<Double> ventOutShort2d5mm)
            {
                RequestBuilder.WriteVector(0x00000029, 0x00000013, 0x00000008, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort2d5mm);
                return this;
            }

            public virtual Communication_4_0 SetVentOutShort2d5mm(UInt32 vectorID, double ventOutShort2d5mm)
            {
                RequestBuilder.WriteVectorElement(0x00000029, 0x00000013, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort2d5mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for ID 0x13.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutShort2d5mm(IEnumerable<UInt32> ventOutShort2d5mm)
            {
                RequestBuilder.WriteRawVector(0x00000029, 0x00000013, 0x00000008, FapiParameterType.ProductInput, ventOutShort2d5mm);
                return this;
            }

            public virtual Communication_4_0 SetRawVentOutShort2d5mm(UInt32 vectorID, UInt32 ventOutShort2d5mm)
            {
                RequestBuilder.WriteRawVectorElement(0x00000029, 0x00000013, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, ventOutShort2d5mm);
                return this;
            }

            /// <summary>
            /// Group for ID 0x15, the last odd "Short" ID. The "Long3d0mm" group uses 0x16.
            /// </summary>
            public virtual Communication_4_0 GetVentOutShort3d0mm()
            {
                RequestBuilder.ReadVector(0x00000029, 0x00000015, 0x00000008, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 GetVentOutShort3d0mm(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(0x00000029, 0x00000015, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-vector write for ID 0x15.
            /// </summary>
            public virtual Communication_4_0 SetVentOutShort3d0mm(IEnumerable<Double> ventOutShort3d0mm)
            {
                RequestBuilder.WriteVector(0x00000029, 0x00000015, 0x00000008, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort3d0mm);
                return this;
            }

            public virtual Communication_4_0 SetVentOutShort3d0mm(UInt32 vectorID, double ventOutShort3d0mm)
            {
                RequestBuilder.WriteVectorElement(0x00000029, 0x00000015, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, new NumberParameter("fix<8,2>"), ventOutShort3d0mm);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write for ID 0x15.
            /// </summary>
            public virtual Communication_4_0 SetRawVentOutShort3d0mm(IEnumerable<UInt32> ventOutShort3d0mm)
            {
                RequestBuilder.WriteRawVector(0x00000029, 0x00000015, 0x00000008, FapiParameterType.ProductInput, ventOutShort3d0mm);
                return this;
            }

            public virtual Communication_4_0 SetRawVentOutShort3d0mm(UInt32 vectorID, UInt32 ventOutShort3d0mm)
            {
                RequestBuilder.WriteRawVectorElement(0x00000029, 0x00000015, 0x00000008, vectorID, 0x0000001F, FapiParameterType.ProductInput, ventOutShort3d0mm);
                return this;
            }

            /// <summary>
            /// Commands take the same 0x00000029 first argument as the vector accessors, and their
            /// second argument is a command code, 0x00 to 0x07 in this file. Here command 0x00
            /// carries two arguments built from the ID of each step object.
            /// </summary>
            public virtual Communication_4_0 SendInsituServiceOnCommand(ProductFapiConfiguration.HearingLossAssessment.CommandInput_IssClientStep_4_0 issClient, ProductFapiConfiguration.HearingLossAssessment.CommandInput_IssUseCaseStep_4_0 issUseCase)
            {
                // Argument order is issClient first, then issUseCase. Each ID is cast to uint and
                // paired with the value 1, so IDs 2 and 0 give BinaryArgument(2, 1) then
                // BinaryArgument(0, 1).
                RequestBuilder.SendCommand(0x00000029, 0x00000000, new FapiCommandParameters(new BinaryArgument((uint)(issClient.ID), 1), new BinaryArgument((uint)(issUseCase.ID), 1)));
                return this;
            }

            /// <summary>
            /// Command 0x01 takes no inputs.
            /// </summary>
            public virtual Communication_4_0 SendInsituServiceOffCommand()
            {
                // SendCommand still receives an empty FapiCommandParameters, the same as the other
                // argument-less commands here.
                RequestBuilder.SendCommand(0x00000029, 0x00000001, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 0x02 takes a numeric level and a frequency step. The level is encoded from a
            /// double, while the frequency comes from a step object's ID.
            /// </summary>
            public virtual Communication_4_0 SendPlayInsituToneCommand(Double toneLevel, ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneFrequencyStep_4_0 toneFrequency)
            {
                // toneLevel is turned into a raw value by a "ufix<7,0>" NumberParameter and paired
                // with 7, then the frequency ID is paired with 5. Level must stay first, since
                // FapiCommandParameters receives its arguments in call order.
                RequestBuilder.SendCommand(0x00000029, 0x00000002, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<7,0>").ConvertDoubleToRawValue(toneLevel), 7), new BinaryArgument((uint)(toneFrequency.ID), 5)));
                return this;
            }

            /// <summary>
            /// Command 0x03, sent with empty parameters.
            /// </summary>
            public virtual Communication_4_0 SendStopInsituToneCommand()
            {
                RequestBuilder.SendCommand(0x00000029, 0x00000003, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 0x04 takes one argument: the duration step's ID cast to uint and paired with
            /// 6.
            /// </summary>
            public virtual Communication_4_0 SendInsituToneTimeOnCommand(ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneDurationForTimeOnStep_4_0 toneDurationForTimeOn)
            {
                RequestBuilder.SendCommand(0x00000029, 0x00000004, new FapiCommandParameters(new BinaryArgument((uint)(toneDurationForTimeOn.ID), 6)));
                return this;
            }

            /// <summary>
            /// Command 0x05 mirrors 0x04, using the time-off duration step's ID with the same
            /// paired value 6.
            /// </summary>
            public virtual Communication_4_0 SendInsituToneTimeOffCommand(ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneDurationForTimeOffStep_4_0 toneDurationForTimeOff)
            {
                RequestBuilder.SendCommand(0x00000029, 0x00000005, new FapiCommandParameters(new BinaryArgument((uint)(toneDurationForTimeOff.ID), 6)));
                return this;
            }

            /// <summary>
            /// Command 0x06 sends the cycles step's ID paired with 3, the smallest value used among
            /// the single-argument commands.
            /// </summary>
            public virtual Communication_4_0 SendInsituToneNumberOfCyclesCommand(ProductFapiConfiguration.HearingLossAssessment.CommandInput_ToneCyclesStep_4_0 toneCycles)
            {
                RequestBuilder.SendCommand(0x00000029, 0x00000006, new FapiCommandParameters(new BinaryArgument((uint)(toneCycles.ID), 3)));
                return this;
            }

            /// <summary>
            /// Command 0x07, the last code in this file, sent with empty parameters. Like every
            /// method here it only adds the command to the request and returns this for chaining.
            /// </summary>
            public virtual Communication_4_0 SendInsituServiceKeepAliveCommand()
            {
                RequestBuilder.SendCommand(0x00000029, 0x00000007, new FapiCommandParameters());
                return this;
            }
        }
    }
}
