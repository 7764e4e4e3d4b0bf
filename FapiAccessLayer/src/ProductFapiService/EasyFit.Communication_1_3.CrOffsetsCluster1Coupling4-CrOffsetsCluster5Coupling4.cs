using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit
    {
        public partial class Communication_1_3 : FapiCommunication
        {
            /// <summary>
            /// The get cr offsets cluster 1 coupling 4.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster1Coupling4()
            {
                // Every request in this class passes 30 as the first argument, 6 as the third and
                // ProductInput as the parameter type; only the second argument changes. It rises
                // by one per coupling and by four per cluster, so cluster c, coupling k uses 47 +
                // 4 × (c − 1) + k. For cluster 1 coupling 4 that is 47 + 0 + 4 = 51.
                RequestBuilder.ReadVector(30, 51, 6, 4, FapiParameterType.ProductInput);
                // Returning this lets callers chain several reads and writes, each added to the
                // same RequestBuilder in call order. An override of any of these virtual methods
                // has to keep returning this, or the rest of the chain goes to a different object.
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 1 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster1Coupling4(uint vectorID)
            {
                // The element form inserts vectorID as the fourth argument and moves the 4 to
                // fifth. Every element read and write in this class uses that order, so a new
                // overload must follow it.
                RequestBuilder.ReadVectorElement(30, 51, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 1 coupling 4.
            /// </summary>
            /// <param name="crOffsetsCluster1Coupling4">
            /// The cr offsets cluster 1 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster1Coupling4(IEnumerable<double> crOffsetsCluster1Coupling4)
            {
                // Scaled writes take doubles and pass the "fix<6,5>" format along with them, with
                // a new NumberParameter built on each call. Unlike the read, this whole-vector
                // write has no 4 argument. The id must match the reads for the same coupling, here
                // 51, or the write goes to a different vector.
                RequestBuilder.WriteVector(30, 51, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling4);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 1 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster1Coupling4">
            /// The cr offsets cluster 1 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster1Coupling4(uint vectorID, double crOffsetsCluster1Coupling4)
            {
                // This uses the same format string as the whole-vector write above, so a single
                // element and a full vector for this coupling are passed to the builder alike.
                RequestBuilder.WriteVectorElement(30, 51, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling4);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 1 coupling 4.
            /// </summary>
            /// <param name="crOffsetsCluster1Coupling4">
            /// The cr offsets cluster 1 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster1Coupling4(IEnumerable<uint> crOffsetsCluster1Coupling4)
            {
                // Raw writes take uint values and pass no NumberParameter, unlike the scaled
                // overloads. Callers must supply values already in the form the vector holds,
                // because this method does no conversion of its own.
                RequestBuilder.WriteRawVector(30, 51, 6, FapiParameterType.ProductInput, crOffsetsCluster1Coupling4);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 1 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster1Coupling4">
            /// The cr offsets cluster 1 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster1Coupling4(uint vectorID, uint crOffsetsCluster1Coupling4)
            {
                // The argument order is the same as the scaled element write, vectorID and then 4,
                // but the format argument is dropped and the value is a uint.
                RequestBuilder.WriteRawVectorElement(30, 51, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster1Coupling4);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 2 coupling 1.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster2Coupling1()
            {
                // Id 52 is cluster 2 coupling 1: 47 + 4 + 1. It follows directly on from cluster 1
                // coupling 4 (51), so there is no gap between clusters.
                RequestBuilder.ReadVector(30, 52, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 2 coupling 1.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster2Coupling1(uint vectorID)
            {
                // The reads for this coupling all use id 52. The element read takes vectorID ahead
                // of the 4, like every element call here.
                RequestBuilder.ReadVectorElement(30, 52, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 2 coupling 1.
            /// </summary>
            /// <param name="crOffsetsCluster2Coupling1">
            /// The cr offsets cluster 2 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster2Coupling1(IEnumerable<double> crOffsetsCluster2Coupling1)
            {
                // The scaled write uses the same id 52 and format as the other writes for cluster
                // 2 coupling 1.
                RequestBuilder.WriteVector(30, 52, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling1);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 2 coupling 1.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster2Coupling1">
            /// The cr offsets cluster 2 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster2Coupling1(uint vectorID, double crOffsetsCluster2Coupling1)
            {
                RequestBuilder.WriteVectorElement(30, 52, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling1);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 2 coupling 1.
            /// </summary>
            /// <param name="crOffsetsCluster2Coupling1">
            /// The cr offsets cluster 2 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster2Coupling1(IEnumerable<uint> crOffsetsCluster2Coupling1)
            {
                // The raw whole-vector write for id 52 passes the uint values with no format.
                RequestBuilder.WriteRawVector(30, 52, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling1);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 2 coupling 1.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster2Coupling1">
            /// The cr offsets cluster 2 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster2Coupling1(uint vectorID, uint crOffsetsCluster2Coupling1)
            {
                // The raw element write for id 52 passes vectorID, then 4, then the uint value.
                RequestBuilder.WriteRawVectorElement(30, 52, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling1);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 2 coupling 2.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster2Coupling2()
            {
                // Id 53 is cluster 2 coupling 2: 47 + 4 + 2.
                RequestBuilder.ReadVector(30, 53, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 2 coupling 2.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster2Coupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 53, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 2 coupling 2.
            /// </summary>
            /// <param name="crOffsetsCluster2Coupling2">
            /// The cr offsets cluster 2 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster2Coupling2(IEnumerable<double> crOffsetsCluster2Coupling2)
            {
                // The scaled write shares id 53 with the reads above. Keep them in step if the id
                // ever changes.
                RequestBuilder.WriteVector(30, 53, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling2);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 2 coupling 2.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster2Coupling2">
            /// The cr offsets cluster 2 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster2Coupling2(uint vectorID, double crOffsetsCluster2Coupling2)
            {
                RequestBuilder.WriteVectorElement(30, 53, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling2);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 2 coupling 2.
            /// </summary>
            /// <param name="crOffsetsCluster2Coupling2">
            /// The cr offsets cluster 2 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster2Coupling2(IEnumerable<uint> crOffsetsCluster2Coupling2)
            {
                RequestBuilder.WriteRawVector(30, 53, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling2);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 2 coupling 2.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster2Coupling2">
            /// The cr offsets cluster 2 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster2Coupling2(uint vectorID, uint crOffsetsCluster2Coupling2)
            {
                // The raw element write for id 53 uses the same argument order as the scaled
                // element write, minus the format.
                RequestBuilder.WriteRawVectorElement(30, 53, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling2);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 2 coupling 3.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster2Coupling3()
            {
                // Id 54 is cluster 2 coupling 3: 47 + 4 + 3.
                RequestBuilder.ReadVector(30, 54, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 2 coupling 3.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster2Coupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 54, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 2 coupling 3.
            /// </summary>
            /// <param name="crOffsetsCluster2Coupling3">
            /// The cr offsets cluster 2 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster2Coupling3(IEnumerable<double> crOffsetsCluster2Coupling3)
            {
                // The scaled write shares id 54 and the "fix<6,5>" format with its element
                // counterpart below.
                RequestBuilder.WriteVector(30, 54, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling3);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 2 coupling 3.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster2Coupling3">
            /// The cr offsets cluster 2 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster2Coupling3(uint vectorID, double crOffsetsCluster2Coupling3)
            {
                RequestBuilder.WriteVectorElement(30, 54, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling3);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 2 coupling 3.
            /// </summary>
            /// <param name="crOffsetsCluster2Coupling3">
            /// The cr offsets cluster 2 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster2Coupling3(IEnumerable<uint> crOffsetsCluster2Coupling3)
            {
                RequestBuilder.WriteRawVector(30, 54, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling3);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 2 coupling 3.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster2Coupling3">
            /// The cr offsets cluster 2 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster2Coupling3(uint vectorID, uint crOffsetsCluster2Coupling3)
            {
                // The raw element write for id 54 takes a uint and passes no format.
                RequestBuilder.WriteRawVectorElement(30, 54, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling3);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 2 coupling 4.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster2Coupling4()
            {
                // Id 55 is cluster 2 coupling 4: 47 + 4 + 4, the last coupling of cluster 2.
                RequestBuilder.ReadVector(30, 55, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 2 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster2Coupling4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 55, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 2 coupling 4.
            /// </summary>
            /// <param name="crOffsetsCluster2Coupling4">
            /// The cr offsets cluster 2 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster2Coupling4(IEnumerable<double> crOffsetsCluster2Coupling4)
            {
                // The scaled write for id 55 must stay paired with the reads above.
                RequestBuilder.WriteVector(30, 55, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling4);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 2 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster2Coupling4">
            /// The cr offsets cluster 2 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster2Coupling4(uint vectorID, double crOffsetsCluster2Coupling4)
            {
                RequestBuilder.WriteVectorElement(30, 55, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster2Coupling4);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 2 coupling 4.
            /// </summary>
            /// <param name="crOffsetsCluster2Coupling4">
            /// The cr offsets cluster 2 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster2Coupling4(IEnumerable<uint> crOffsetsCluster2Coupling4)
            {
                RequestBuilder.WriteRawVector(30, 55, 6, FapiParameterType.ProductInput, crOffsetsCluster2Coupling4);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 2 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster2Coupling4">
            /// The cr offsets cluster 2 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster2Coupling4(uint vectorID, uint crOffsetsCluster2Coupling4)
            {
                // The raw element write for id 55 passes vectorID ahead of the 4.
                RequestBuilder.WriteRawVectorElement(30, 55, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster2Coupling4);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 3 coupling 1.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster3Coupling1()
            {
                // Id 56 is cluster 3 coupling 1: 47 + 8 + 1. It is four above cluster 2 coupling 1
                // (52), as every next cluster is.
                RequestBuilder.ReadVector(30, 56, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 3 coupling 1.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster3Coupling1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 56, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 3 coupling 1.
            /// </summary>
            /// <param name="crOffsetsCluster3Coupling1">
            /// The cr offsets cluster 3 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster3Coupling1(IEnumerable<double> crOffsetsCluster3Coupling1)
            {
                // The scaled write for id 56 uses the same format as every other scaled write in
                // this class.
                RequestBuilder.WriteVector(30, 56, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling1);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 3 coupling 1.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster3Coupling1">
            /// The cr offsets cluster 3 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster3Coupling1(uint vectorID, double crOffsetsCluster3Coupling1)
            {
                RequestBuilder.WriteVectorElement(30, 56, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling1);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 3 coupling 1.
            /// </summary>
            /// <param name="crOffsetsCluster3Coupling1">
            /// The cr offsets cluster 3 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster3Coupling1(IEnumerable<uint> crOffsetsCluster3Coupling1)
            {
                RequestBuilder.WriteRawVector(30, 56, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling1);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 3 coupling 1.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster3Coupling1">
            /// The cr offsets cluster 3 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster3Coupling1(uint vectorID, uint crOffsetsCluster3Coupling1)
            {
                // The raw element write for id 56 uses the element argument order with no format.
                RequestBuilder.WriteRawVectorElement(30, 56, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling1);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 3 coupling 2.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster3Coupling2()
            {
                // Id 57 is cluster 3 coupling 2: 47 + 8 + 2.
                RequestBuilder.ReadVector(30, 57, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 3 coupling 2.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster3Coupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 57, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 3 coupling 2.
            /// </summary>
            /// <param name="crOffsetsCluster3Coupling2">
            /// The cr offsets cluster 3 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster3Coupling2(IEnumerable<double> crOffsetsCluster3Coupling2)
            {
                // The scaled write for id 57 is paired with the reads above.
                RequestBuilder.WriteVector(30, 57, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling2);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 3 coupling 2.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster3Coupling2">
            /// The cr offsets cluster 3 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster3Coupling2(uint vectorID, double crOffsetsCluster3Coupling2)
            {
                RequestBuilder.WriteVectorElement(30, 57, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling2);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 3 coupling 2.
            /// </summary>
            /// <param name="crOffsetsCluster3Coupling2">
            /// The cr offsets cluster 3 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster3Coupling2(IEnumerable<uint> crOffsetsCluster3Coupling2)
            {
                RequestBuilder.WriteRawVector(30, 57, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling2);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 3 coupling 2.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster3Coupling2">
            /// The cr offsets cluster 3 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster3Coupling2(uint vectorID, uint crOffsetsCluster3Coupling2)
            {
                // The raw element write for id 57 passes vectorID, 4 and then the uint value.
                RequestBuilder.WriteRawVectorElement(30, 57, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling2);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 3 coupling 3.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster3Coupling3()
            {
                // Id 58 is cluster 3 coupling 3: 47 + 8 + 3.
                RequestBuilder.ReadVector(30, 58, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 3 coupling 3.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster3Coupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 58, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 3 coupling 3.
            /// </summary>
            /// <param name="crOffsetsCluster3Coupling3">
            /// The cr offsets cluster 3 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster3Coupling3(IEnumerable<double> crOffsetsCluster3Coupling3)
            {
                // The scaled write for id 58 shares the "fix<6,5>" format with its element
                // counterpart.
                RequestBuilder.WriteVector(30, 58, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling3);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 3 coupling 3.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster3Coupling3">
            /// The cr offsets cluster 3 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster3Coupling3(uint vectorID, double crOffsetsCluster3Coupling3)
            {
                RequestBuilder.WriteVectorElement(30, 58, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling3);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 3 coupling 3.
            /// </summary>
            /// <param name="crOffsetsCluster3Coupling3">
            /// The cr offsets cluster 3 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster3Coupling3(IEnumerable<uint> crOffsetsCluster3Coupling3)
            {
                RequestBuilder.WriteRawVector(30, 58, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling3);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 3 coupling 3.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster3Coupling3">
            /// The cr offsets cluster 3 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster3Coupling3(uint vectorID, uint crOffsetsCluster3Coupling3)
            {
                // The raw element write for id 58 takes a uint and passes no format.
                RequestBuilder.WriteRawVectorElement(30, 58, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling3);
                return this;
            }

            /// <summary>
            /// The get cr offsets cluster 3 coupling 4.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster3Coupling4()
            {
                // Id 59 is cluster 3 coupling 4: 47 + 8 + 4, the last coupling of cluster 3.
                RequestBuilder.ReadVector(30, 59, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 3 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster3Coupling4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 59, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 3 coupling 4.
            /// </summary>
            /// <param name="crOffsetsCluster3Coupling4">
            /// The cr offsets cluster 3 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster3Coupling4(IEnumerable<double> crOffsetsCluster3Coupling4)
            {
                // The scaled write for id 59 must stay paired with the reads above.
                RequestBuilder.WriteVector(30, 59, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling4);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 3 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster3Coupling4">
            /// The cr offsets cluster 3 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster3Coupling4(uint vectorID, double crOffsetsCluster3Coupling4)
            {
                RequestBuilder.WriteVectorElement(30, 59, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster3Coupling4);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 3 coupling 4.
            /// </summary>
            /// <param name="crOffsetsCluster3Coupling4">
            /// The cr offsets cluster 3 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster3Coupling4(IEnumerable<uint> crOffsetsCluster3Coupling4)
            {
                RequestBuilder.WriteRawVector(30, 59, 6, FapiParameterType.ProductInput, crOffsetsCluster3Coupling4);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 3 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster3Coupling4">
            /// The cr offsets cluster 3 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster3Coupling4(uint vectorID, uint crOffsetsCluster3Coupling4)
            {
                // The raw element write for id 59 passes vectorID ahead of the 4.
                RequestBuilder.WriteRawVectorElement(30, 59, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster3Coupling4);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 4 coupling 1.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster4Coupling1()
            {
                // Id 60 is cluster 4 coupling 1: 47 + 12 + 1.
                RequestBuilder.ReadVector(30, 60, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 4 coupling 1.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster4Coupling1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 60, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 4 coupling 1.
            /// </summary>
            /// <param name="crOffsetsCluster4Coupling1">
            /// The cr offsets cluster 4 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster4Coupling1(IEnumerable<double> crOffsetsCluster4Coupling1)
            {
                // The scaled write for id 60 uses the same format as the other scaled writes.
                RequestBuilder.WriteVector(30, 60, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling1);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 4 coupling 1.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster4Coupling1">
            /// The cr offsets cluster 4 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster4Coupling1(uint vectorID, double crOffsetsCluster4Coupling1)
            {
                RequestBuilder.WriteVectorElement(30, 60, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling1);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 4 coupling 1.
            /// </summary>
            /// <param name="crOffsetsCluster4Coupling1">
            /// The cr offsets cluster 4 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster4Coupling1(IEnumerable<uint> crOffsetsCluster4Coupling1)
            {
                RequestBuilder.WriteRawVector(30, 60, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling1);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 4 coupling 1.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster4Coupling1">
            /// The cr offsets cluster 4 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster4Coupling1(uint vectorID, uint crOffsetsCluster4Coupling1)
            {
                // The raw element write for id 60 uses the element argument order with no format.
                RequestBuilder.WriteRawVectorElement(30, 60, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling1);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 4 coupling 2.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster4Coupling2()
            {
                // Id 61 is cluster 4 coupling 2: 47 + 12 + 2.
                RequestBuilder.ReadVector(30, 61, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 4 coupling 2.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster4Coupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 61, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 4 coupling 2.
            /// </summary>
            /// <param name="crOffsetsCluster4Coupling2">
            /// The cr offsets cluster 4 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster4Coupling2(IEnumerable<double> crOffsetsCluster4Coupling2)
            {
                // The scaled write for id 61 is paired with the reads above.
                RequestBuilder.WriteVector(30, 61, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling2);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 4 coupling 2.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster4Coupling2">
            /// The cr offsets cluster 4 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster4Coupling2(uint vectorID, double crOffsetsCluster4Coupling2)
            {
                RequestBuilder.WriteVectorElement(30, 61, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling2);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 4 coupling 2.
            /// </summary>
            /// <param name="crOffsetsCluster4Coupling2">
            /// The cr offsets cluster 4 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster4Coupling2(IEnumerable<uint> crOffsetsCluster4Coupling2)
            {
                RequestBuilder.WriteRawVector(30, 61, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling2);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 4 coupling 2.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster4Coupling2">
            /// The cr offsets cluster 4 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster4Coupling2(uint vectorID, uint crOffsetsCluster4Coupling2)
            {
                // The raw element write for id 61 passes vectorID, 4 and then the uint value.
                RequestBuilder.WriteRawVectorElement(30, 61, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling2);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 4 coupling 3.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster4Coupling3()
            {
                // Id 62 is cluster 4 coupling 3: 47 + 12 + 3.
                RequestBuilder.ReadVector(30, 62, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 4 coupling 3.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster4Coupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 62, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 4 coupling 3.
            /// </summary>
            /// <param name="crOffsetsCluster4Coupling3">
            /// The cr offsets cluster 4 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster4Coupling3(IEnumerable<double> crOffsetsCluster4Coupling3)
            {
                // The scaled write for id 62 shares its format with the element write below.
                RequestBuilder.WriteVector(30, 62, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling3);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 4 coupling 3.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster4Coupling3">
            /// The cr offsets cluster 4 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster4Coupling3(uint vectorID, double crOffsetsCluster4Coupling3)
            {
                RequestBuilder.WriteVectorElement(30, 62, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling3);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 4 coupling 3.
            /// </summary>
            /// <param name="crOffsetsCluster4Coupling3">
            /// The cr offsets cluster 4 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster4Coupling3(IEnumerable<uint> crOffsetsCluster4Coupling3)
            {
                RequestBuilder.WriteRawVector(30, 62, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling3);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 4 coupling 3.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster4Coupling3">
            /// The cr offsets cluster 4 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster4Coupling3(uint vectorID, uint crOffsetsCluster4Coupling3)
            {
                // The raw element write for id 62 takes a uint and passes no format.
                RequestBuilder.WriteRawVectorElement(30, 62, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling3);
                return this;
            }

            /// <summary>
            /// The get cr offsets cluster 4 coupling 4.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster4Coupling4()
            {
                // Id 63 is cluster 4 coupling 4: 47 + 12 + 4, the last coupling of cluster 4.
                RequestBuilder.ReadVector(30, 63, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 4 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster4Coupling4(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 63, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 4 coupling 4.
            /// </summary>
            /// <param name="crOffsetsCluster4Coupling4">
            /// The cr offsets cluster 4 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster4Coupling4(IEnumerable<double> crOffsetsCluster4Coupling4)
            {
                // The scaled write for id 63 must stay paired with the reads above.
                RequestBuilder.WriteVector(30, 63, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling4);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 4 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster4Coupling4">
            /// The cr offsets cluster 4 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster4Coupling4(uint vectorID, double crOffsetsCluster4Coupling4)
            {
                RequestBuilder.WriteVectorElement(30, 63, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster4Coupling4);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 4 coupling 4.
            /// </summary>
            /// <param name="crOffsetsCluster4Coupling4">
            /// The cr offsets cluster 4 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster4Coupling4(IEnumerable<uint> crOffsetsCluster4Coupling4)
            {
                RequestBuilder.WriteRawVector(30, 63, 6, FapiParameterType.ProductInput, crOffsetsCluster4Coupling4);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 4 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster4Coupling4">
            /// The cr offsets cluster 4 coupling 4.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster4Coupling4(uint vectorID, uint crOffsetsCluster4Coupling4)
            {
                // The raw element write for id 63 passes vectorID ahead of the 4.
                RequestBuilder.WriteRawVectorElement(30, 63, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster4Coupling4);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 5 coupling 1.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster5Coupling1()
            {
                // Id 64 is cluster 5 coupling 1: 47 + 16 + 1.
                RequestBuilder.ReadVector(30, 64, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 5 coupling 1.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster5Coupling1(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 64, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 5 coupling 1.
            /// </summary>
            /// <param name="crOffsetsCluster5Coupling1">
            /// The cr offsets cluster 5 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster5Coupling1(IEnumerable<double> crOffsetsCluster5Coupling1)
            {
                // The scaled write for id 64 uses the same format as every other scaled write.
                RequestBuilder.WriteVector(30, 64, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling1);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 5 coupling 1.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster5Coupling1">
            /// The cr offsets cluster 5 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster5Coupling1(uint vectorID, double crOffsetsCluster5Coupling1)
            {
                RequestBuilder.WriteVectorElement(30, 64, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling1);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 5 coupling 1.
            /// </summary>
            /// <param name="crOffsetsCluster5Coupling1">
            /// The cr offsets cluster 5 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster5Coupling1(IEnumerable<uint> crOffsetsCluster5Coupling1)
            {
                RequestBuilder.WriteRawVector(30, 64, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling1);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 5 coupling 1.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster5Coupling1">
            /// The cr offsets cluster 5 coupling 1.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster5Coupling1(uint vectorID, uint crOffsetsCluster5Coupling1)
            {
                // The raw element write for id 64 uses the element argument order with no format.
                RequestBuilder.WriteRawVectorElement(30, 64, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling1);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 5 coupling 2.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster5Coupling2()
            {
                // Id 65 is cluster 5 coupling 2: 47 + 16 + 2.
                RequestBuilder.ReadVector(30, 65, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 5 coupling 2.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster5Coupling2(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 65, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 5 coupling 2.
            /// </summary>
            /// <param name="crOffsetsCluster5Coupling2">
            /// The cr offsets cluster 5 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster5Coupling2(IEnumerable<double> crOffsetsCluster5Coupling2)
            {
                // The scaled write for id 65 is paired with the reads above.
                RequestBuilder.WriteVector(30, 65, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling2);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 5 coupling 2.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster5Coupling2">
            /// The cr offsets cluster 5 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster5Coupling2(uint vectorID, double crOffsetsCluster5Coupling2)
            {
                RequestBuilder.WriteVectorElement(30, 65, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling2);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 5 coupling 2.
            /// </summary>
            /// <param name="crOffsetsCluster5Coupling2">
            /// The cr offsets cluster 5 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster5Coupling2(IEnumerable<uint> crOffsetsCluster5Coupling2)
            {
                RequestBuilder.WriteRawVector(30, 65, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling2);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 5 coupling 2.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster5Coupling2">
            /// The cr offsets cluster 5 coupling 2.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster5Coupling2(uint vectorID, uint crOffsetsCluster5Coupling2)
            {
                // The raw element write for id 65 passes vectorID, 4 and then the uint value.
                RequestBuilder.WriteRawVectorElement(30, 65, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling2);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 5 coupling 3.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster5Coupling3()
            {
                // Id 66 is cluster 5 coupling 3: 47 + 16 + 3.
                RequestBuilder.ReadVector(30, 66, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 5 coupling 3.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster5Coupling3(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(30, 66, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 5 coupling 3.
            /// </summary>
            /// <param name="crOffsetsCluster5Coupling3">
            /// The cr offsets cluster 5 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster5Coupling3(IEnumerable<double> crOffsetsCluster5Coupling3)
            {
                // The scaled write for id 66 shares its format with the element write below.
                RequestBuilder.WriteVector(30, 66, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling3);
                return this;
            }
    
            /// <summary>
            /// The set cr offsets cluster 5 coupling 3.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster5Coupling3">
            /// The cr offsets cluster 5 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetCrOffsetsCluster5Coupling3(uint vectorID, double crOffsetsCluster5Coupling3)
            {
                RequestBuilder.WriteVectorElement(30, 66, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster5Coupling3);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 5 coupling 3.
            /// </summary>
            /// <param name="crOffsetsCluster5Coupling3">
            /// The cr offsets cluster 5 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster5Coupling3(IEnumerable<uint> crOffsetsCluster5Coupling3)
            {
                RequestBuilder.WriteRawVector(30, 66, 6, FapiParameterType.ProductInput, crOffsetsCluster5Coupling3);
                return this;
            }
    
            /// <summary>
            /// The set raw cr offsets cluster 5 coupling 3.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <param name="crOffsetsCluster5Coupling3">
            /// The cr offsets cluster 5 coupling 3.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 SetRawCrOffsetsCluster5Coupling3(uint vectorID, uint crOffsetsCluster5Coupling3)
            {
                // The raw element write for id 66 takes a uint and passes no format.
                RequestBuilder.WriteRawVectorElement(30, 66, 6, vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster5Coupling3);
                return this;
            }

            /// <summary>
            /// The get cr offsets cluster 5 coupling 4.
            /// </summary>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster5Coupling4()
            {
                // Id 67 is cluster 5 coupling 4: 47 + 16 + 4, the highest id used in this class.
                RequestBuilder.ReadVector(30, 67, 6, 4, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// The get cr offsets cluster 5 coupling 4.
            /// </summary>
            /// <param name="vectorID">
            /// The vector id.
            /// </param>
            /// <returns>The FapiCommunication is needed for chaining calls together.</returns>
            public virtual Communication_1_3 GetCrOffsetsCluster5Coupling4(uint vectorID)
            {
                // This element read uses the same id 67 as the whole-vector read above, with
                // vectorID ahead of the 4.
                RequestBuilder.ReadVectorElement(30, 67, 6, vectorID, 4, FapiParameterType.ProductInput);
                return this;
            }
        }
    }
}
