/*
 * Turns typed calls for the gain-channel values of the ChannelGain service into requests on the
 * RequestBuilder that Communication_3_3 inherits from FapiCommunication. Every method makes one
 * RequestBuilder call and returns the same instance. Callers can therefore chain several reads and
 * writes, and the calls reach RequestBuilder in the order they are written. A ProductInput or
 * ClientInput vector has up to six forms: whole and single-element reads, whole and single-element
 * writes of doubles through a NumberParameter format string, and raw writes of uint values with no
 * format. Scalars use ReadScalar and WriteScalar with step types. In this file, ClientOutput
 * values have only getters, and some of those take a program number. The leading 3 in every call
 * matches ID = 3 in the ImplementsService attribute.
 */
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    partial class ChannelGain
    {
        /// <summary>
        /// The communication interface for version 3.3 of the ChannelGain service.
        /// </summary>
        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "3.3", IsReleased = true)]
        public partial class Communication_3_3 : FapiCommunication
        {
            /// <summary>
            /// Writes one element, chosen by vectorID, of ProductInput vector 16, converting the
            /// double through a "fix&lt;7,0&gt;" NumberParameter whose leading 7 matches the third
            /// argument. Example: SetFogFrequencyShapingSet3SpatialOmni(5, -3.0) becomes
            /// WriteVectorElement(3, 16, 7, 5, 48, ProductInput, fix&lt;7,0&gt;, -3.0). This method
            /// does no range check on vectorID.
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet3SpatialOmni(uint vectorID, double fogFrequencyShapingSet3SpatialOmni)
            {
                // The number 16 also appears in GetUsedNumberOfActiveGainChannels, but with
                // ClientOutput. Within this file a number is unique only inside its
                // FapiParameterType, so check both before reusing one.
                RequestBuilder.WriteVectorElement(3, 16, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3SpatialOmni);
                // Returning the same instance lets calls chain. For example,
                // comm.SetRawFogFrequencyShapingSet3SpatialOmni(0,
                // 12).GetFogFrequencyShapingSet3Tcoil() reaches RequestBuilder as
                // WriteRawVectorElement followed by ReadVector, in that order.
                return this;
            }
            /// <summary>
            /// Raw whole-vector write: the uint sequence goes to WriteRawVector with no
            /// NumberParameter, so no fix&lt;7,0&gt; conversion is asked for. Like the double
            /// whole-vector writes, it passes no 48. This method does not count, check or reject
            /// the sequence.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet3SpatialOmni(System.Collections.Generic.IEnumerable<uint> fogFrequencyShapingSet3SpatialOmni)
            {
                RequestBuilder.WriteRawVector(3, 16, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3SpatialOmni);
                return this;
            }
            /// <summary>
            /// Raw element write: it uses the same number, third argument and 48 as the double
            /// element setter, but hands the uint to WriteRawVectorElement without a
            /// NumberParameter. Overload resolution picks this form when a vectorID and a single
            /// uint are given.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet3SpatialOmni(uint vectorID, uint fogFrequencyShapingSet3SpatialOmni)
            {
                RequestBuilder.WriteRawVectorElement(3, 16, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3SpatialOmni);
                return this;
            }
            /// <summary>
            /// Asks RequestBuilder to read the whole Set3 Tcoil vector, ProductInput number 18. The
            /// method returns the instance, not the data, so the value read is not available from
            /// this call.
            /// </summary>
            public virtual Communication_3_3 GetFogFrequencyShapingSet3Tcoil()
            {
                RequestBuilder.ReadVector(3, 18, 7, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Element read of vector 18. As in every element call for the shaping vectors,
            /// vectorID comes right after the third argument and is followed by 48.
            /// </summary>
            public virtual Communication_3_3 GetFogFrequencyShapingSet3Tcoil(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 18, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Whole-vector write of doubles: the sequence goes to WriteVector with a
            /// fix&lt;7,0&gt; NumberParameter and no 48. This method does not reject an empty or
            /// short sequence.
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet3Tcoil(System.Collections.Generic.IEnumerable<double> fogFrequencyShapingSet3Tcoil)
            {
                RequestBuilder.WriteVector(3, 18, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Tcoil);
                return this;
            }
            /// <summary>
            /// Double element write for vector 18. A change to the number here must be copied to
            /// all six Set3 Tcoil methods, which share 18, 7 and ProductInput.
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet3Tcoil(uint vectorID, double fogFrequencyShapingSet3Tcoil)
            {
                RequestBuilder.WriteVectorElement(3, 18, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet3Tcoil);
                return this;
            }
            /// <summary>
            /// Raw whole-vector form of vector 18; it differs from the double setter above only in
            /// skipping the NumberParameter.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet3Tcoil(System.Collections.Generic.IEnumerable<uint> fogFrequencyShapingSet3Tcoil)
            {
                RequestBuilder.WriteRawVector(3, 18, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet3Tcoil);
                return this;
            }
            /// <summary>
            /// Raw element write for vector 18; the uint goes out with vectorID and 48 and no
            /// format.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet3Tcoil(uint vectorID, uint fogFrequencyShapingSet3Tcoil)
            {
                RequestBuilder.WriteRawVectorElement(3, 18, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet3Tcoil);
                return this;
            }
            /// <summary>
            /// The Set4 vectors use 20 (Omni), 21 (SpatialOmni), 22 (Dir), 23 (Tcoil) and 24 (Dai).
            /// The methods are listed in name order, not number order, so take a number from the
            /// matching method, not from its neighbour. This read asks for the whole vector 24.
            /// </summary>
            public virtual Communication_3_3 GetFogFrequencyShapingSet4Dai()
            {
                RequestBuilder.ReadVector(3, 24, 7, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Element read of Set4 Dai; vectorID picks the element of vector 24.
            /// </summary>
            public virtual Communication_3_3 GetFogFrequencyShapingSet4Dai(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 24, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Writes the whole Set4 Dai vector from doubles, each formatted by fix&lt;7,0&gt;, the
            /// same format used by every FogFrequencyShaping double setter in this file.
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet4Dai(System.Collections.Generic.IEnumerable<double> fogFrequencyShapingSet4Dai)
            {
                RequestBuilder.WriteVector(3, 24, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Dai);
                return this;
            }
            /// <summary>
            /// SetFogFrequencyShapingSet4Dai(2, 4.0) calls WriteVectorElement(3, 24, 7, 2, 48,
            /// ProductInput, fix&lt;7,0&gt;, 4.0). Only the number 24 sets it apart from the Set4
            /// Dir, Omni, SpatialOmni and Tcoil element setters.
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet4Dai(uint vectorID, double fogFrequencyShapingSet4Dai)
            {
                RequestBuilder.WriteVectorElement(3, 24, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Dai);
                return this;
            }
            /// <summary>
            /// Raw whole-vector write of vector 24 with no NumberParameter.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet4Dai(System.Collections.Generic.IEnumerable<uint> fogFrequencyShapingSet4Dai)
            {
                RequestBuilder.WriteRawVector(3, 24, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4Dai);
                return this;
            }
            /// <summary>
            /// Raw element write of vector 24; vectorID and 48 go out as in the double form.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet4Dai(uint vectorID, uint fogFrequencyShapingSet4Dai)
            {
                RequestBuilder.WriteRawVectorElement(3, 24, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4Dai);
                return this;
            }
            /// <summary>
            /// Set4 Dir is number 22, although it follows Dai (24) in this file. All other
            /// arguments match the Set4 Dai read.
            /// </summary>
            public virtual Communication_3_3 GetFogFrequencyShapingSet4Dir()
            {
                RequestBuilder.ReadVector(3, 22, 7, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Element read of vector 22.
            /// </summary>
            public virtual Communication_3_3 GetFogFrequencyShapingSet4Dir(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 22, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Whole-vector double write of vector 22 through fix&lt;7,0&gt;.
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet4Dir(System.Collections.Generic.IEnumerable<double> fogFrequencyShapingSet4Dir)
            {
                RequestBuilder.WriteVector(3, 22, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Dir);
                return this;
            }
            /// <summary>
            /// Element double write of vector 22; vectorID precedes 48, as in every element call
            /// here.
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet4Dir(uint vectorID, double fogFrequencyShapingSet4Dir)
            {
                RequestBuilder.WriteVectorElement(3, 22, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Dir);
                return this;
            }
            /// <summary>
            /// Raw whole-vector write of vector 22.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet4Dir(System.Collections.Generic.IEnumerable<uint> fogFrequencyShapingSet4Dir)
            {
                RequestBuilder.WriteRawVector(3, 22, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4Dir);
                return this;
            }
            /// <summary>
            /// Raw element write of vector 22.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet4Dir(uint vectorID, uint fogFrequencyShapingSet4Dir)
            {
                RequestBuilder.WriteRawVectorElement(3, 22, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4Dir);
                return this;
            }
            /// <summary>
            /// Set4 Omni uses 20, the lowest Set4 number, even though it is listed third among the
            /// Set4 groups.
            /// </summary>
            public virtual Communication_3_3 GetFogFrequencyShapingSet4Omni()
            {
                RequestBuilder.ReadVector(3, 20, 7, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Element read of vector 20.
            /// </summary>
            public virtual Communication_3_3 GetFogFrequencyShapingSet4Omni(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 20, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Whole-vector double write of vector 20 through fix&lt;7,0&gt;.
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet4Omni(System.Collections.Generic.IEnumerable<double> fogFrequencyShapingSet4Omni)
            {
                RequestBuilder.WriteVector(3, 20, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Omni);
                return this;
            }
            /// <summary>
            /// Example: SetFogFrequencyShapingSet4Omni(0, -1.0) becomes WriteVectorElement(3, 20,
            /// 7, 0, 48, ProductInput, fix&lt;7,0&gt;, -1.0).
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet4Omni(uint vectorID, double fogFrequencyShapingSet4Omni)
            {
                RequestBuilder.WriteVectorElement(3, 20, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Omni);
                return this;
            }
            /// <summary>
            /// Raw whole-vector write of vector 20.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet4Omni(System.Collections.Generic.IEnumerable<uint> fogFrequencyShapingSet4Omni)
            {
                RequestBuilder.WriteRawVector(3, 20, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4Omni);
                return this;
            }
            /// <summary>
            /// Raw element write of vector 20.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet4Omni(uint vectorID, uint fogFrequencyShapingSet4Omni)
            {
                RequestBuilder.WriteRawVectorElement(3, 20, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4Omni);
                return this;
            }
            /// <summary>
            /// Set4 SpatialOmni uses 21, between Omni (20) and Dir (22).
            /// </summary>
            public virtual Communication_3_3 GetFogFrequencyShapingSet4SpatialOmni()
            {
                RequestBuilder.ReadVector(3, 21, 7, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Element read of vector 21.
            /// </summary>
            public virtual Communication_3_3 GetFogFrequencyShapingSet4SpatialOmni(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 21, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Whole-vector double write of vector 21 through fix&lt;7,0&gt;.
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet4SpatialOmni(System.Collections.Generic.IEnumerable<double> fogFrequencyShapingSet4SpatialOmni)
            {
                RequestBuilder.WriteVector(3, 21, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4SpatialOmni);
                return this;
            }
            /// <summary>
            /// Element double write of vector 21.
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet4SpatialOmni(uint vectorID, double fogFrequencyShapingSet4SpatialOmni)
            {
                RequestBuilder.WriteVectorElement(3, 21, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4SpatialOmni);
                return this;
            }
            /// <summary>
            /// Raw whole-vector write of vector 21.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet4SpatialOmni(System.Collections.Generic.IEnumerable<uint> fogFrequencyShapingSet4SpatialOmni)
            {
                RequestBuilder.WriteRawVector(3, 21, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4SpatialOmni);
                return this;
            }
            /// <summary>
            /// Raw element write of vector 21.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet4SpatialOmni(uint vectorID, uint fogFrequencyShapingSet4SpatialOmni)
            {
                RequestBuilder.WriteRawVectorElement(3, 21, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4SpatialOmni);
                return this;
            }
            /// <summary>
            /// Set4 Tcoil uses 23; its Set3 counterpart uses 18, so the two sets do not share a
            /// fixed offset between names.
            /// </summary>
            public virtual Communication_3_3 GetFogFrequencyShapingSet4Tcoil()
            {
                RequestBuilder.ReadVector(3, 23, 7, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Element read of vector 23.
            /// </summary>
            public virtual Communication_3_3 GetFogFrequencyShapingSet4Tcoil(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 23, 7, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Whole-vector double write of vector 23 through fix&lt;7,0&gt;.
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet4Tcoil(System.Collections.Generic.IEnumerable<double> fogFrequencyShapingSet4Tcoil)
            {
                RequestBuilder.WriteVector(3, 23, 7, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Tcoil);
                return this;
            }
            /// <summary>
            /// Element double write of vector 23.
            /// </summary>
            public virtual Communication_3_3 SetFogFrequencyShapingSet4Tcoil(uint vectorID, double fogFrequencyShapingSet4Tcoil)
            {
                RequestBuilder.WriteVectorElement(3, 23, 7, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("fix<7,0>"), fogFrequencyShapingSet4Tcoil);
                return this;
            }
            /// <summary>
            /// Raw whole-vector write of vector 23.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet4Tcoil(System.Collections.Generic.IEnumerable<uint> fogFrequencyShapingSet4Tcoil)
            {
                RequestBuilder.WriteRawVector(3, 23, 7, FapiParameterType.ProductInput, fogFrequencyShapingSet4Tcoil);
                return this;
            }
            /// <summary>
            /// Raw element write of vector 23.
            /// </summary>
            public virtual Communication_3_3 SetRawFogFrequencyShapingSet4Tcoil(uint vectorID, uint fogFrequencyShapingSet4Tcoil)
            {
                RequestBuilder.WriteRawVectorElement(3, 23, 7, vectorID, 48, FapiParameterType.ProductInput, fogFrequencyShapingSet4Tcoil);
                return this;
            }
            /// <summary>
            /// FogRollOffCompensation sets 1 to 4 use numbers 25, 26, 27 and 28 in order, with 6 as
            /// the third argument instead of the 7 used by the shaping vectors. Their element calls
            /// still pass 48.
            /// </summary>
            public virtual Communication_3_3 GetFogRollOffCompensationSet1()
            {
                RequestBuilder.ReadVector(3, 25, 6, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Element read of roll-off set 1, vector 25.
            /// </summary>
            public virtual Communication_3_3 GetFogRollOffCompensationSet1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 25, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Doubles here go through a "ufix&lt;6,0&gt;" NumberParameter instead of
            /// "fix&lt;7,0&gt;". Its leading 6 matches the third argument, as 7 did for the shaping
            /// vectors.
            /// </summary>
            public virtual Communication_3_3 SetFogRollOffCompensationSet1(System.Collections.Generic.IEnumerable<double> fogRollOffCompensationSet1)
            {
                RequestBuilder.WriteVector(3, 25, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet1);
                return this;
            }
            /// <summary>
            /// Example: SetFogRollOffCompensationSet1(3, 10.0) becomes WriteVectorElement(3, 25, 6,
            /// 3, 48, ProductInput, ufix&lt;6,0&gt;, 10.0).
            /// </summary>
            public virtual Communication_3_3 SetFogRollOffCompensationSet1(uint vectorID, double fogRollOffCompensationSet1)
            {
                RequestBuilder.WriteVectorElement(3, 25, 6, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet1);
                return this;
            }
            /// <summary>
            /// Raw whole-vector write of vector 25; no ufix&lt;6,0&gt; conversion is asked for.
            /// </summary>
            public virtual Communication_3_3 SetRawFogRollOffCompensationSet1(System.Collections.Generic.IEnumerable<uint> fogRollOffCompensationSet1)
            {
                RequestBuilder.WriteRawVector(3, 25, 6, FapiParameterType.ProductInput, fogRollOffCompensationSet1);
                return this;
            }
            /// <summary>
            /// Raw element write of vector 25.
            /// </summary>
            public virtual Communication_3_3 SetRawFogRollOffCompensationSet1(uint vectorID, uint fogRollOffCompensationSet1)
            {
                RequestBuilder.WriteRawVectorElement(3, 25, 6, vectorID, 48, FapiParameterType.ProductInput, fogRollOffCompensationSet1);
                return this;
            }
            /// <summary>
            /// Roll-off set 2 is vector 26; every other argument matches set 1.
            /// </summary>
            public virtual Communication_3_3 GetFogRollOffCompensationSet2()
            {
                RequestBuilder.ReadVector(3, 26, 6, 48, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_3_3 GetFogRollOffCompensationSet2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 26, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Whole-vector double write of vector 26 through ufix&lt;6,0&gt;.
            /// </summary>
            public virtual Communication_3_3 SetFogRollOffCompensationSet2(System.Collections.Generic.IEnumerable<double> fogRollOffCompensationSet2)
            {
                RequestBuilder.WriteVector(3, 26, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet2);
                return this;
            }
            /// <summary>
            /// Element double write of vector 26.
            /// </summary>
            public virtual Communication_3_3 SetFogRollOffCompensationSet2(uint vectorID, double fogRollOffCompensationSet2)
            {
                RequestBuilder.WriteVectorElement(3, 26, 6, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet2);
                return this;
            }
            /// <summary>
            /// Raw whole-vector write of vector 26.
            /// </summary>
            public virtual Communication_3_3 SetRawFogRollOffCompensationSet2(System.Collections.Generic.IEnumerable<uint> fogRollOffCompensationSet2)
            {
                RequestBuilder.WriteRawVector(3, 26, 6, FapiParameterType.ProductInput, fogRollOffCompensationSet2);
                return this;
            }
            /// <summary>
            /// Raw element write of vector 26.
            /// </summary>
            public virtual Communication_3_3 SetRawFogRollOffCompensationSet2(uint vectorID, uint fogRollOffCompensationSet2)
            {
                RequestBuilder.WriteRawVectorElement(3, 26, 6, vectorID, 48, FapiParameterType.ProductInput, fogRollOffCompensationSet2);
                return this;
            }
            /// <summary>
            /// Roll-off set 3 is vector 27.
            /// </summary>
            public virtual Communication_3_3 GetFogRollOffCompensationSet3()
            {
                RequestBuilder.ReadVector(3, 27, 6, 48, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_3_3 GetFogRollOffCompensationSet3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 27, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Whole-vector double write of vector 27 through ufix&lt;6,0&gt;.
            /// </summary>
            public virtual Communication_3_3 SetFogRollOffCompensationSet3(System.Collections.Generic.IEnumerable<double> fogRollOffCompensationSet3)
            {
                RequestBuilder.WriteVector(3, 27, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet3);
                return this;
            }
            /// <summary>
            /// Element double write of vector 27.
            /// </summary>
            public virtual Communication_3_3 SetFogRollOffCompensationSet3(uint vectorID, double fogRollOffCompensationSet3)
            {
                RequestBuilder.WriteVectorElement(3, 27, 6, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet3);
                return this;
            }
            /// <summary>
            /// Raw whole-vector write of vector 27.
            /// </summary>
            public virtual Communication_3_3 SetRawFogRollOffCompensationSet3(System.Collections.Generic.IEnumerable<uint> fogRollOffCompensationSet3)
            {
                RequestBuilder.WriteRawVector(3, 27, 6, FapiParameterType.ProductInput, fogRollOffCompensationSet3);
                return this;
            }
            /// <summary>
            /// Raw element write of vector 27.
            /// </summary>
            public virtual Communication_3_3 SetRawFogRollOffCompensationSet3(uint vectorID, uint fogRollOffCompensationSet3)
            {
                RequestBuilder.WriteRawVectorElement(3, 27, 6, vectorID, 48, FapiParameterType.ProductInput, fogRollOffCompensationSet3);
                return this;
            }
            /// <summary>
            /// Roll-off set 4 is vector 28, the highest ProductInput number in this file.
            /// </summary>
            public virtual Communication_3_3 GetFogRollOffCompensationSet4()
            {
                RequestBuilder.ReadVector(3, 28, 6, 48, FapiParameterType.ProductInput);
                return this;
            }
            public virtual Communication_3_3 GetFogRollOffCompensationSet4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 28, 6, vectorID, 48, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Whole-vector double write of vector 28 through ufix&lt;6,0&gt;.
            /// </summary>
            public virtual Communication_3_3 SetFogRollOffCompensationSet4(System.Collections.Generic.IEnumerable<double> fogRollOffCompensationSet4)
            {
                RequestBuilder.WriteVector(3, 28, 6, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet4);
                return this;
            }
            /// <summary>
            /// Element double write of vector 28.
            /// </summary>
            public virtual Communication_3_3 SetFogRollOffCompensationSet4(uint vectorID, double fogRollOffCompensationSet4)
            {
                RequestBuilder.WriteVectorElement(3, 28, 6, vectorID, 48, FapiParameterType.ProductInput, new NumberParameter("ufix<6,0>"), fogRollOffCompensationSet4);
                return this;
            }
            /// <summary>
            /// Raw whole-vector write of vector 28.
            /// </summary>
            public virtual Communication_3_3 SetRawFogRollOffCompensationSet4(System.Collections.Generic.IEnumerable<uint> fogRollOffCompensationSet4)
            {
                RequestBuilder.WriteRawVector(3, 28, 6, FapiParameterType.ProductInput, fogRollOffCompensationSet4);
                return this;
            }
            /// <summary>
            /// Raw element write of vector 28.
            /// </summary>
            public virtual Communication_3_3 SetRawFogRollOffCompensationSet4(uint vectorID, uint fogRollOffCompensationSet4)
            {
                RequestBuilder.WriteRawVectorElement(3, 28, 6, vectorID, 48, FapiParameterType.ProductInput, fogRollOffCompensationSet4);
                return this;
            }
            /// <summary>
            /// GainBundleOffset is ClientInput rather than ProductInput: number 2, third argument
            /// 6, and the ufix&lt;6,0&gt; format in its setters.
            /// GetGainOffsetsForInputModeChangeOmniToDir also uses number 2, but with ClientOutput.
            /// </summary>
            public virtual Communication_3_3 GetGainBundleOffset()
            {
                RequestBuilder.ReadVector(3, 2, 6, 48, FapiParameterType.ClientInput);
                return this;
            }
            public virtual Communication_3_3 GetGainBundleOffset(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 2, 6, vectorID, 48, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Whole-vector double write of ClientInput vector 2 through ufix&lt;6,0&gt;.
            /// </summary>
            public virtual Communication_3_3 SetGainBundleOffset(System.Collections.Generic.IEnumerable<double> gainBundleOffset)
            {
                RequestBuilder.WriteVector(3, 2, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), gainBundleOffset);
                return this;
            }
            /// <summary>
            /// Example: SetGainBundleOffset(1, 5.0) becomes WriteVectorElement(3, 2, 6, 1, 48,
            /// ClientInput, ufix&lt;6,0&gt;, 5.0).
            /// </summary>
            public virtual Communication_3_3 SetGainBundleOffset(uint vectorID, double gainBundleOffset)
            {
                RequestBuilder.WriteVectorElement(3, 2, 6, vectorID, 48, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), gainBundleOffset);
                return this;
            }
            /// <summary>
            /// Raw whole-vector write of ClientInput vector 2.
            /// </summary>
            public virtual Communication_3_3 SetRawGainBundleOffset(System.Collections.Generic.IEnumerable<uint> gainBundleOffset)
            {
                RequestBuilder.WriteRawVector(3, 2, 6, FapiParameterType.ClientInput, gainBundleOffset);
                return this;
            }
            /// <summary>
            /// Raw element write of ClientInput vector 2.
            /// </summary>
            public virtual Communication_3_3 SetRawGainBundleOffset(uint vectorID, uint gainBundleOffset)
            {
                RequestBuilder.WriteRawVectorElement(3, 2, 6, vectorID, 48, FapiParameterType.ClientInput, gainBundleOffset);
                return this;
            }
            /// <summary>
            /// ClientOutput vector 15, available in this file only through reads. The int program
            /// is passed as the last argument. Example: GetGainLimitOffsets(2) calls ReadVector(3,
            /// 15, 6, 48, ClientOutput, 2).
            /// </summary>
            public virtual Communication_3_3 GetGainLimitOffsets(int program)
            {
                RequestBuilder.ReadVector(3, 15, 6, 48, FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// The element form takes vectorID before program. RequestBuilder receives vectorID
            /// after the third argument, then 48, and program last.
            /// </summary>
            public virtual Communication_3_3 GetGainLimitOffsets(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(3, 15, 6, vectorID, 48, FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// The input-mode-change offsets are read-only ClientOutput vectors with third argument
            /// 8 and 20 in place of 48, and they take no program. Their numbers are:
            /// OmniToSpatialOmni 1, OmniToDir 2, OmniToTcoil 3, OmniToDai 4, SpatialOmniToDir 5,
            /// SpatialOmniToTcoil 6, SpatialOmniToDai 7, DirToTcoil 8, DirToDai 9, TcoilToDai 10.
            /// This one reads 9.
            /// </summary>
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeDirToDai()
            {
                RequestBuilder.ReadVector(3, 9, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// Element read of vector 9; 20 follows vectorID where the 48-length vectors pass 48.
            /// </summary>
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeDirToDai(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 9, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// DirToTcoil is number 8, which also equals its third argument.
            /// </summary>
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeDirToTcoil()
            {
                RequestBuilder.ReadVector(3, 8, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeDirToTcoil(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 8, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// OmniToDai is number 4, a number GetNumberOfActiveGainChannels also uses, but with
            /// ProductInput.
            /// </summary>
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeOmniToDai()
            {
                RequestBuilder.ReadVector(3, 4, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeOmniToDai(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 4, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// OmniToDir is number 2, shared with the ClientInput GainBundleOffset.
            /// </summary>
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeOmniToDir()
            {
                RequestBuilder.ReadVector(3, 2, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeOmniToDir(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 2, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// OmniToSpatialOmni is number 1, the lowest of the mode-change offsets.
            /// </summary>
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeOmniToSpatialOmni()
            {
                RequestBuilder.ReadVector(3, 1, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeOmniToSpatialOmni(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 1, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// OmniToTcoil is number 3.
            /// </summary>
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeOmniToTcoil()
            {
                RequestBuilder.ReadVector(3, 3, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeOmniToTcoil(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 3, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// SpatialOmniToDai is number 7.
            /// </summary>
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeSpatialOmniToDai()
            {
                RequestBuilder.ReadVector(3, 7, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeSpatialOmniToDai(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 7, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// SpatialOmniToDir is number 5.
            /// </summary>
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeSpatialOmniToDir()
            {
                RequestBuilder.ReadVector(3, 5, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeSpatialOmniToDir(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 5, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// SpatialOmniToTcoil is number 6.
            /// </summary>
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeSpatialOmniToTcoil()
            {
                RequestBuilder.ReadVector(3, 6, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeSpatialOmniToTcoil(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 6, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// TcoilToDai is number 10, the highest of the mode-change offsets; there is no
            /// Tcoil-to-other getter besides it.
            /// </summary>
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeTcoilToDai()
            {
                RequestBuilder.ReadVector(3, 10, 8, 20, FapiParameterType.ClientOutput);
                return this;
            }
            public virtual Communication_3_3 GetGainOffsetsForInputModeChangeTcoilToDai(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(3, 10, 8, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// Scalar calls pass no vectorID and no 48. This one reads ProductInput scalar 4 with
            /// third argument 5.
            /// </summary>
            public virtual Communication_3_3 GetNumberOfActiveGainChannels()
            {
                RequestBuilder.ReadScalar(3, 4, 5, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// The count arrives as a NumberOfActiveGainChannelsStep_3_3 and goes to WriteScalar
            /// with no NumberParameter, so the accepted values come from that type, not from a
            /// format string here.
            /// </summary>
            public virtual Communication_3_3 SetNumberOfActiveGainChannels(NumberOfActiveGainChannelsStep_3_3 numberOfActiveGainChannels)
            {
                RequestBuilder.WriteScalar(3, 4, 5, FapiParameterType.ProductInput, numberOfActiveGainChannels);
                return this;
            }
            /// <summary>
            /// ProductInput scalar 0 with third argument 3. Its ClientOutput counterpart,
            /// GetUsedNumberOfLogicalGainChannels, reads number 0 with third argument 5.
            /// </summary>
            public virtual Communication_3_3 GetNumberOfLogicalGainChannels()
            {
                RequestBuilder.ReadScalar(3, 0, 3, FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Takes a NumberOfLogicalGainChannelsStep_3_3 and writes it to scalar 0 unchanged by
            /// this method.
            /// </summary>
            public virtual Communication_3_3 SetNumberOfLogicalGainChannels(NumberOfLogicalGainChannelsStep_3_3 numberOfLogicalGainChannels)
            {
                RequestBuilder.WriteScalar(3, 0, 3, FapiParameterType.ProductInput, numberOfLogicalGainChannels);
                return this;
            }
            /// <summary>
            /// ClientOutput vector 13 with third argument 7 and 48, read only. The program is
            /// passed last, as in GetGainLimitOffsets.
            /// </summary>
            public virtual Communication_3_3 GetPhysicalGains(int program)
            {
                RequestBuilder.ReadVector(3, 13, 7, 48, FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// Element read of vector 13; vectorID comes before program, in both the parameter list
            /// and the call.
            /// </summary>
            public virtual Communication_3_3 GetPhysicalGains(uint vectorID, int program)
            {
                RequestBuilder.ReadVectorElement(3, 13, 7, vectorID, 48, FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// ClientInput scalar 29 with third argument 1, the smallest third argument in this
            /// file. Its setter takes a YesNoStep.
            /// </summary>
            public virtual Communication_3_3 GetUseCriticalGainForGainLimitation()
            {
                RequestBuilder.ReadScalar(3, 29, 1, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// The YesNoStep goes straight to WriteScalar like the other step types; no conversion
            /// happens in this method.
            /// </summary>
            public virtual Communication_3_3 SetUseCriticalGainForGainLimitation(YesNoStep useCriticalGainForGainLimitation)
            {
                RequestBuilder.WriteScalar(3, 29, 1, FapiParameterType.ClientInput, useCriticalGainForGainLimitation);
                return this;
            }
            /// <summary>
            /// ClientOutput scalar 16 with third argument 6, one more than the 5 of the
            /// ProductInput NumberOfActiveGainChannels. Only a getter exists for it here.
            /// </summary>
            public virtual Communication_3_3 GetUsedNumberOfActiveGainChannels()
            {
                RequestBuilder.ReadScalar(3, 16, 6, FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// Reads ClientOutput scalar 0. Chained after GetNumberOfLogicalGainChannels, the two
            /// calls give ReadScalar(3, 0, 3, ProductInput) then ReadScalar(3, 0, 5, ClientOutput):
            /// the same number, told apart by type and third argument.
            /// </summary>
            public virtual Communication_3_3 GetUsedNumberOfLogicalGainChannels()
            {
                RequestBuilder.ReadScalar(3, 0, 5, FapiParameterType.ClientOutput);
                return this;
            }
        }
    }
}
