/*
 * Queues read and write requests for a run of offset tables, each addressed as one parameter
 * number of service 30, from 27 up to 43. The tables are grouped by cluster and coupling. Each
 * method makes one call on the inherited RequestBuilder and fills in the fixed service and table
 * numbers around whatever data the caller passes. A table can be read whole or by one element. It
 * can be written whole or by one element, either as doubles sent with a fix<6,0> NumberParameter
 * or as uint values passed straight on. The methods touch no state other than RequestBuilder, and
 * none of them returns data.
 */
namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit
    {
        /// <summary>
        /// This is a chainable builder for the maximum-output offset tables of service 30, version
        /// 1.4. Every method records exactly one request on RequestBuilder and returns this same
        /// instance, so several reads and writes can be chained in one expression. The ID 30 in the
        /// attribute is repeated as the first argument of every request below, and the two must
        /// stay equal. Otherwise the requests would name a different service from the one this
        /// class is registered as.
        /// </summary>
        public partial class Communication_1_4 : FapiCommunication
        {
            /// <summary>
            /// Each table's parameter number follows 24 + 4 × (cluster − 1) + coupling. For
            /// example, cluster 1, coupling 3 gives 24 + 0 + 3 = 27, and cluster 5, coupling 3
            /// gives 24 + 16 + 3 = 43. All overloads of one table carry the same number. This one
            /// writes the whole table from scaled values, each double going through the
            /// "fix&lt;6,0&gt;" number description. The sequence is handed on as given and is not
            /// checked here for null, emptiness or length.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster1Coupling3(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster1Coupling3)
            {
                // The 6 and ProductInput appear unchanged in every request of this class. Reads
                // and element calls also pass a 4 that the whole-table writes omit. Changing any
                // of these for one table alone would make its requests differ from those of all
                // the other tables.
                RequestBuilder.WriteVector(30, 27, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling3);
                // Returning the instance lets one statement queue several requests, e.g.
                // SetMpoOffsetsCluster1Coupling3(values).GetMpoOffsetsCluster1Coupling4() queues a
                // write of parameter 27 and then a read of parameter 28.
                return this;
            }

            /// <summary>
            /// Writes one element, selected by vectorID, from a scaled value. The index is passed
            /// on without any range check in this method.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster1Coupling3(
                                            uint vectorID,
                                            double mpoOffsetsCluster1Coupling3)
            {
                // The element index goes in the fourth position, between the 6 and the 4, and the
                // whole-table write has no slot for it. For example,
                // SetMpoOffsetsCluster1Coupling3(2, 1.5) queues the value 1.5 for element 2 of
                // parameter 27, sent with the fix<6,0> description.
                RequestBuilder.WriteVectorElement(30, 27, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling3);
                // This method does not merge repeated calls with the same vectorID. Each call
                // makes its own WriteVectorElement call on RequestBuilder.
                return this;
            }

            /// <summary>
            /// This is the raw form of the whole-table write. It targets the same parameter 27 as
            /// the scaled overload, but the uint values skip the "fix&lt;6,0&gt;" conversion. They
            /// must therefore already be the values to store, not offsets that still need scaling.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster1Coupling3(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster1Coupling3)
            {
                // This overload takes IEnumerable<uint>, and C# gives no implicit conversion from
                // it to IEnumerable<double>. A List<uint> therefore can only go here, and a double
                // sequence can only go to the scaled overload.
                RequestBuilder.WriteRawVector(30, 27, 6, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// Writes one raw element. As with the scaled element write, vectorID is passed on
            /// unchecked, and the 4 matches the one used by the reads.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster1Coupling3(
                                            uint vectorID,
                                            uint mpoOffsetsCluster1Coupling3)
            {
                // Raw and scaled element writes differ by name, not only by types.
                // SetMpoOffsetsCluster1Coupling3(0, 5) resolves to the scaled double overload
                // because the int 5 converts implicitly to double, so writing 5 as raw needs the
                // SetRaw name.
                RequestBuilder.WriteRawVectorElement(30, 27, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling3);
                return this;
            }

            /// <summary>
            /// For cluster 1, coupling 4 the parameter is 24 + 0 + 4 = 28. A get only queues the
            /// read; this method returns the builder, not the table, so the values arrive wherever
            /// the builder's results are handled.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster1Coupling4()
            {
                // The whole-table read still passes the 4 right after the 6. ReadVector and
                // ReadVectorElement differ only by the vectorID inserted before that 4.
                RequestBuilder.ReadVector(30, 28, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Reads a single element of parameter 28. vectorID is passed on unchecked, so an index
            /// outside the table is not caught here.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster1Coupling4(uint vectorID)
            {
                // GetMpoOffsetsCluster1Coupling4(3) asks for element 3 of parameter 28 alone,
                // while the parameterless overload above asks for the whole table.
                RequestBuilder.ReadVectorElement(30, 28, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-table write of parameter 28, the table that the two getters above read.
            /// Each call builds a new NumberParameter from the fix&lt;6,0&gt; text, so changing
            /// that text here affects only this one write.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster1Coupling4(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster1Coupling4)
            {
                // The getter and every setter of a table must keep the same parameter number. If
                // only one is renumbered, a read no longer returns what the matching write stored.
                RequestBuilder.WriteVector(30, 28, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 28. SetMpoOffsetsCluster1Coupling4(1, 2.0) queues
            /// 2.0 for element 1. It uses the same fix&lt;6,0&gt; description as the whole-table
            /// write, so element and whole writes of one table convert values alike.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster1Coupling4(
                                            uint vectorID,
                                            double mpoOffsetsCluster1Coupling4)
            {
                RequestBuilder.WriteVectorElement(30, 28, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Raw whole-table write of parameter 28. No NumberParameter is built, so
            /// WriteRawVector gets one argument fewer than WriteVector does.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster1Coupling4(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster1Coupling4)
            {
                RequestBuilder.WriteRawVector(30, 28, 6, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 28. A uint cannot hold a negative number, and an
            /// unchecked cast of a negative int wraps: (uint)-1 becomes 4294967295, and that is the
            /// value that would be queued.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster1Coupling4(
                                            uint vectorID,
                                            uint mpoOffsetsCluster1Coupling4)
            {
                RequestBuilder.WriteRawVectorElement(30, 28, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling4);
                return this;
            }

            /// <summary>
            /// For cluster 2, coupling 1 the parameter is 24 + 4 × 1 + 1 = 29. This is the first
            /// table of the second cluster; the numbers continue straight on from cluster 1,
            /// coupling 4 at 28.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster2Coupling1()
            {
                // Parameters 28 and 29 are adjacent although they belong to different clusters. An
                // off-by-one here would silently read the last table of cluster 1 instead.
                RequestBuilder.ReadVector(30, 29, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Only the element named by vectorID is requested. The rest of parameter 29 is not
            /// read by this call.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster2Coupling1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 29, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-table write of parameter 29. The sequence is forwarded as an
            /// IEnumerable&lt;double&gt; and this method does not enumerate it, so a lazy query
            /// reaches WriteVector unevaluated.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster2Coupling1(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteVector(30, 29, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 29, the overload chosen by a call such as
            /// SetMpoOffsetsCluster2Coupling1(4, -1.0). That call queues -1.0 for element 4.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster2Coupling1(
                                            uint vectorID,
                                            double mpoOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteVectorElement(30, 29, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling1);
                // Every method in this class returns this, so a failing or out-of-range value
                // surfaces only when the builder's queued requests are processed, not at this
                // call.
                return this;
            }

            /// <summary>
            /// Raw whole-table write of parameter 29. Passing a double sequence here is a compile
            /// error, not a silent conversion.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster2Coupling1(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteRawVector(30, 29, 6, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling1);
                return this;
            }

            /// <summary>
            /// Both arguments are uint, so the compiler cannot tell index from value.
            /// SetRawMpoOffsetsCluster2Coupling1(9, 2) writes 9 into element 2 of parameter 29, not
            /// 2 into element 9.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster2Coupling1(
                                            uint vectorID,
                                            uint mpoOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteRawVectorElement(30, 29, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling1);
                return this;
            }

            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster2Coupling2()
            {
                // Both arguments read 30 here for different reasons. The first is the service ID,
                // as in every request of this class, and the second is this table's parameter
                // number, 24 + 4 × 1 + 2 = 30. Editing either one because it looks like a
                // duplicate would break the call.
                RequestBuilder.ReadVector(30, 30, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameter 30. If this number drifted from the one in the whole read
            /// above, the two getters of this table would address different tables.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster2Coupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 30, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole-table write of parameter 30. One call queues one WriteVector request,
            /// however many values the sequence holds.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster2Coupling2(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster2Coupling2)
            {
                RequestBuilder.WriteVector(30, 30, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 30. Every call constructs its own NumberParameter,
            /// so no description object is shared between queued requests.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster2Coupling2(
                                            uint vectorID,
                                            double mpoOffsetsCluster2Coupling2)
            {
                RequestBuilder.WriteVectorElement(30, 30, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// Raw whole-table write of parameter 30. It mirrors the scaled write with the
            /// NumberParameter argument left out.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster2Coupling2(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster2Coupling2)
            {
                RequestBuilder.WriteRawVector(30, 30, 6, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 30. SetRawMpoOffsetsCluster2Coupling2(1, 7) queues
            /// the uint 7 for element 1, unchanged.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster2Coupling2(
                                            uint vectorID,
                                            uint mpoOffsetsCluster2Coupling2)
            {
                RequestBuilder.WriteRawVectorElement(30, 30, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling2);
                return this;
            }

            /// <summary>
            /// For cluster 2, coupling 3 the parameter is 24 + 4 × 1 + 3 = 31. Its six overloads
            /// all use 31.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster2Coupling3()
            {
                // Whole read of parameter 31, the third table of cluster 2.
                RequestBuilder.ReadVector(30, 31, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Two chained calls,
            /// GetMpoOffsetsCluster2Coupling3(0).GetMpoOffsetsCluster2Coupling3(1), queue two
            /// separate element reads of parameter 31, one per call.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster2Coupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 31, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole write of parameter 31. The doubles are neither rounded nor
            /// range-checked in this method. Their conversion is left to RequestBuilder and the
            /// NumberParameter passed with them.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster2Coupling3(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster2Coupling3)
            {
                RequestBuilder.WriteVector(30, 31, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 31. The index and value keep the same argument
            /// positions as in every other scaled element write of this class.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster2Coupling3(
                                            uint vectorID,
                                            double mpoOffsetsCluster2Coupling3)
            {
                RequestBuilder.WriteVectorElement(30, 31, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// Raw whole write of parameter 31. The uint values must already be in their stored
            /// form.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster2Coupling3(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster2Coupling3)
            {
                RequestBuilder.WriteRawVector(30, 31, 6, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 31. vectorID comes first and the raw value second,
            /// the same order as in the scaled element overload.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster2Coupling3(
                                            uint vectorID,
                                            uint mpoOffsetsCluster2Coupling3)
            {
                RequestBuilder.WriteRawVectorElement(30, 31, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling3);
                return this;
            }

            /// <summary>
            /// For cluster 2, coupling 4 the parameter is 24 + 4 × 1 + 4 = 32. This is the last
            /// table of cluster 2.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster2Coupling4()
            {
                // Whole read of parameter 32. The next table, 33, starts cluster 3.
                RequestBuilder.ReadVector(30, 32, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameter 32. The argument list matches the whole read, with
            /// vectorID placed before the 4.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster2Coupling4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 32, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole write of parameter 32, the same table the two getters above address.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster2Coupling4(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster2Coupling4)
            {
                RequestBuilder.WriteVector(30, 32, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 32. For example, SetMpoOffsetsCluster2Coupling4(0,
            /// 0.5) queues 0.5 for element 0.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster2Coupling4(
                                            uint vectorID,
                                            double mpoOffsetsCluster2Coupling4)
            {
                RequestBuilder.WriteVectorElement(30, 32, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// Raw whole write of parameter 32. It takes the same arguments as the scaled write
            /// except for the NumberParameter.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster2Coupling4(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster2Coupling4)
            {
                RequestBuilder.WriteRawVector(30, 32, 6, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 32. Because of the SetRaw name, an integer value here
            /// is not sent through fix&lt;6,0&gt;.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster2Coupling4(
                                            uint vectorID,
                                            uint mpoOffsetsCluster2Coupling4)
            {
                RequestBuilder.WriteRawVectorElement(30, 32, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling4);
                return this;
            }

            /// <summary>
            /// For cluster 3, coupling 1 the parameter is 24 + 4 × 2 + 1 = 33. Each new cluster
            /// starts four numbers after the previous one.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster3Coupling1()
            {
                // Whole read of parameter 33. The cluster term is 4 × (3 − 1) = 8, and coupling 1
                // adds 1 to 24 + 8.
                RequestBuilder.ReadVector(30, 33, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameter 33. It returns the builder, so further reads or writes can
            /// follow in the same expression.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster3Coupling1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 33, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole write of parameter 33.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster3Coupling1(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster3Coupling1)
            {
                RequestBuilder.WriteVector(30, 33, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 33. SetMpoOffsetsCluster3Coupling1(2, 3) reaches
            /// this overload, with the int 3 widened to 3.0.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster3Coupling1(
                                            uint vectorID,
                                            double mpoOffsetsCluster3Coupling1)
            {
                RequestBuilder.WriteVectorElement(30, 33, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// Raw whole write of parameter 33. The uint sequence goes on with no number
            /// description.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster3Coupling1(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster3Coupling1)
            {
                RequestBuilder.WriteRawVector(30, 33, 6, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 33.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster3Coupling1(
                                            uint vectorID,
                                            uint mpoOffsetsCluster3Coupling1)
            {
                RequestBuilder.WriteRawVectorElement(30, 33, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling1);
                return this;
            }

            /// <summary>
            /// For cluster 3, coupling 2 the parameter is 24 + 4 × 2 + 2 = 34.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster3Coupling2()
            {
                // Whole read of parameter 34, the second table of cluster 3.
                RequestBuilder.ReadVector(30, 34, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameter 34.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster3Coupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 34, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole write of parameter 34. It is paired with the getters above through the
            /// shared number 34.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster3Coupling2(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster3Coupling2)
            {
                RequestBuilder.WriteVector(30, 34, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling2);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 34.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster3Coupling2(
                                            uint vectorID,
                                            double mpoOffsetsCluster3Coupling2)
            {
                RequestBuilder.WriteVectorElement(30, 34, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling2);
                return this;
            }

            /// <summary>
            /// Raw whole write of parameter 34.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster3Coupling2(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster3Coupling2)
            {
                RequestBuilder.WriteRawVector(30, 34, 6, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling2);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 34. The index and the value are both uint, so their
            /// order decides which element changes.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster3Coupling2(
                                            uint vectorID,
                                            uint mpoOffsetsCluster3Coupling2)
            {
                RequestBuilder.WriteRawVectorElement(30, 34, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling2);
                return this;
            }

            /// <summary>
            /// For cluster 3, coupling 3 the parameter is 24 + 4 × 2 + 3 = 35.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster3Coupling3()
            {
                // Whole read of parameter 35.
                RequestBuilder.ReadVector(30, 35, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameter 35.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster3Coupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 35, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole write of parameter 35.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster3Coupling3(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster3Coupling3)
            {
                RequestBuilder.WriteVector(30, 35, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling3);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 35.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster3Coupling3(
                                            uint vectorID,
                                            double mpoOffsetsCluster3Coupling3)
            {
                RequestBuilder.WriteVectorElement(30, 35, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling3);
                return this;
            }

            /// <summary>
            /// Raw whole write of parameter 35.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster3Coupling3(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster3Coupling3)
            {
                RequestBuilder.WriteRawVector(30, 35, 6, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling3);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 35.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster3Coupling3(
                                            uint vectorID,
                                            uint mpoOffsetsCluster3Coupling3)
            {
                RequestBuilder.WriteRawVectorElement(30, 35, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling3);
                return this;
            }

            /// <summary>
            /// For cluster 3, coupling 4 the parameter is 24 + 4 × 2 + 4 = 36. This is the last
            /// table of cluster 3.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster3Coupling4()
            {
                // Whole read of parameter 36. The next number, 37, opens cluster 4.
                RequestBuilder.ReadVector(30, 36, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameter 36.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster3Coupling4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 36, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole write of parameter 36.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster3Coupling4(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster3Coupling4)
            {
                RequestBuilder.WriteVector(30, 36, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling4);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 36.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster3Coupling4(
                                            uint vectorID,
                                            double mpoOffsetsCluster3Coupling4)
            {
                RequestBuilder.WriteVectorElement(30, 36, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling4);
                return this;
            }

            /// <summary>
            /// Raw whole write of parameter 36.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster3Coupling4(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster3Coupling4)
            {
                RequestBuilder.WriteRawVector(30, 36, 6, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling4);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 36.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster3Coupling4(
                                            uint vectorID,
                                            uint mpoOffsetsCluster3Coupling4)
            {
                RequestBuilder.WriteRawVectorElement(30, 36, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling4);
                return this;
            }

            /// <summary>
            /// For cluster 4, coupling 1 the parameter is 24 + 4 × 3 + 1 = 37.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster4Coupling1()
            {
                // Whole read of parameter 37. The cluster term here is 4 × 3 = 12.
                RequestBuilder.ReadVector(30, 37, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameter 37.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster4Coupling1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 37, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole write of parameter 37.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster4Coupling1(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster4Coupling1)
            {
                RequestBuilder.WriteVector(30, 37, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling1);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 37.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster4Coupling1(
                                            uint vectorID,
                                            double mpoOffsetsCluster4Coupling1)
            {
                RequestBuilder.WriteVectorElement(30, 37, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling1);
                return this;
            }

            /// <summary>
            /// Raw whole write of parameter 37.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster4Coupling1(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster4Coupling1)
            {
                RequestBuilder.WriteRawVector(30, 37, 6, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling1);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 37.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster4Coupling1(
                                            uint vectorID,
                                            uint mpoOffsetsCluster4Coupling1)
            {
                RequestBuilder.WriteRawVectorElement(30, 37, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling1);
                return this;
            }

            /// <summary>
            /// For cluster 4, coupling 2 the parameter is 24 + 4 × 3 + 2 = 38.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster4Coupling2()
            {
                // Whole read of parameter 38.
                RequestBuilder.ReadVector(30, 38, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameter 38.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster4Coupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 38, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole write of parameter 38.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster4Coupling2(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster4Coupling2)
            {
                RequestBuilder.WriteVector(30, 38, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling2);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 38.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster4Coupling2(
                                            uint vectorID,
                                            double mpoOffsetsCluster4Coupling2)
            {
                RequestBuilder.WriteVectorElement(30, 38, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling2);
                return this;
            }

            /// <summary>
            /// Raw whole write of parameter 38.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster4Coupling2(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster4Coupling2)
            {
                RequestBuilder.WriteRawVector(30, 38, 6, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling2);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 38.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster4Coupling2(
                                            uint vectorID,
                                            uint mpoOffsetsCluster4Coupling2)
            {
                RequestBuilder.WriteRawVectorElement(30, 38, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling2);
                return this;
            }

            /// <summary>
            /// For cluster 4, coupling 3 the parameter is 24 + 4 × 3 + 3 = 39.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster4Coupling3()
            {
                // Whole read of parameter 39.
                RequestBuilder.ReadVector(30, 39, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameter 39.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster4Coupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 39, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole write of parameter 39.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster4Coupling3(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster4Coupling3)
            {
                RequestBuilder.WriteVector(30, 39, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling3);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 39.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster4Coupling3(
                                            uint vectorID,
                                            double mpoOffsetsCluster4Coupling3)
            {
                RequestBuilder.WriteVectorElement(30, 39, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling3);
                return this;
            }

            /// <summary>
            /// Raw whole write of parameter 39.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster4Coupling3(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster4Coupling3)
            {
                RequestBuilder.WriteRawVector(30, 39, 6, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling3);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 39.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster4Coupling3(
                                            uint vectorID,
                                            uint mpoOffsetsCluster4Coupling3)
            {
                RequestBuilder.WriteRawVectorElement(30, 39, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling3);
                return this;
            }

            /// <summary>
            /// For cluster 4, coupling 4 the parameter is 24 + 4 × 3 + 4 = 40. This is the last
            /// table of cluster 4.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster4Coupling4()
            {
                // Whole read of parameter 40. The next number, 41, begins cluster 5 with a cluster
                // term of 16.
                RequestBuilder.ReadVector(30, 40, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameter 40.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster4Coupling4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 40, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole write of parameter 40.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster4Coupling4(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster4Coupling4)
            {
                RequestBuilder.WriteVector(30, 40, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling4);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 40.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster4Coupling4(
                                            uint vectorID,
                                            double mpoOffsetsCluster4Coupling4)
            {
                RequestBuilder.WriteVectorElement(30, 40, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling4);
                return this;
            }

            /// <summary>
            /// Raw whole write of parameter 40.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster4Coupling4(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster4Coupling4)
            {
                RequestBuilder.WriteRawVector(30, 40, 6, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling4);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 40.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster4Coupling4(
                                            uint vectorID,
                                            uint mpoOffsetsCluster4Coupling4)
            {
                RequestBuilder.WriteRawVectorElement(30, 40, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling4);
                return this;
            }

            /// <summary>
            /// For cluster 5, coupling 1 the parameter is 24 + 4 × 4 + 1 = 41.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster5Coupling1()
            {
                // Whole read of parameter 41, the first table of cluster 5.
                RequestBuilder.ReadVector(30, 41, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameter 41.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster5Coupling1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 41, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole write of parameter 41.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster5Coupling1(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster5Coupling1)
            {
                RequestBuilder.WriteVector(30, 41, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling1);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 41. SetMpoOffsetsCluster5Coupling1(1, 2.5) queues
            /// 2.5 for element 1.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster5Coupling1(
                                            uint vectorID,
                                            double mpoOffsetsCluster5Coupling1)
            {
                RequestBuilder.WriteVectorElement(30, 41, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling1);
                return this;
            }

            /// <summary>
            /// This raw whole-table write passes no number description. The uints go to
            /// RequestBuilder as they are, unlike the double overload just above.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster5Coupling1(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster5Coupling1)
            {
                RequestBuilder.WriteRawVector(30, 41, 6, FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling1);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 41. It differs from the element write above only in
            /// the value type and in the missing NumberParameter.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster5Coupling1(
                                            uint vectorID,
                                            uint mpoOffsetsCluster5Coupling1)
            {
                RequestBuilder.WriteRawVectorElement(30, 41, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling1);
                return this;
            }

            /// <summary>
            /// For cluster 5, coupling 2 the parameter is 24 + 4 × 4 + 2 = 42.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster5Coupling2()
            {
                // Whole read of parameter 42.
                RequestBuilder.ReadVector(30, 42, 6, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Element read of parameter 42.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster5Coupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 42, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Scaled whole write of parameter 42.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster5Coupling2(
                                            System.Collections.Generic.IEnumerable<double> mpoOffsetsCluster5Coupling2)
            {
                RequestBuilder.WriteVector(30, 42, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling2);
                return this;
            }

            /// <summary>
            /// Scaled element write of parameter 42.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetMpoOffsetsCluster5Coupling2(
                                            uint vectorID,
                                            double mpoOffsetsCluster5Coupling2)
            {
                RequestBuilder.WriteVectorElement(30, 42, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling2);
                return this;
            }

            /// <summary>
            /// Raw whole write of parameter 42.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster5Coupling2(
                                            System.Collections.Generic.IEnumerable<uint> mpoOffsetsCluster5Coupling2)
            {
                RequestBuilder.WriteRawVector(30, 42, 6, FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling2);
                return this;
            }

            /// <summary>
            /// Raw element write of parameter 42.
            /// </summary>
            public virtual EasyFit.Communication_1_4 SetRawMpoOffsetsCluster5Coupling2(
                                            uint vectorID,
                                            uint mpoOffsetsCluster5Coupling2)
            {
                RequestBuilder.WriteRawVectorElement(30, 42, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling2);
                return this;
            }

            /// <summary>
            /// For cluster 5, coupling 3 the parameter is 24 + 4 × 4 + 3 = 43. This is the highest
            /// parameter number used in this class.
            /// </summary>
            public virtual EasyFit.Communication_1_4 GetMpoOffsetsCluster5Coupling3()
            {
                // Like every whole read here, this passes the 6 and the 4 with no index between
                // them. Reading one element of parameter 43 would need ReadVectorElement, which
                // takes vectorID in that gap.
                RequestBuilder.ReadVector(30, 43, 6, 4, FapiParameterType.ProductInput);
                // This last getter also returns the instance, so it can follow, for example, a
                // write of parameter 42 in the same chain.
                return this;
            }
        }
    }
}
