using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit
    {


        /// <summary>
        /// Implementation of WSDL operations.
        /// </summary>
        /// <remarks>
        /// The class can be used as fluent interface in the way <code>service.Method().Method().Method()...</code>
        /// </remarks>
        public partial class Communication_1_0 : FapiCommunication
        {

          #region MpOffsetsCluster2Coupling4

          /// <summary>
          /// 	The "MpOffsetsCluster2Coupling4" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster2Coupling4()
          {			
            // Every call in this file passes 30 as the first argument and 6 as the third. Only the
            // second argument changes from region to region. Here it is 32, and each later
            // cluster/coupling pair takes the next value, so it equals 4 × cluster + coupling + 20
            // (4 × 2 + 4 + 20 = 32). If two regions shared a value they would address the same
            // vector, so a new pair must take its own slot in this sequence. The read also passes
            // 4 and ProductInput, as the element read below does.
            RequestBuilder.ReadVector(30, 32, 6, 4 ,FapiParameterType.ProductInput);
            // Returning the same instance is what lets calls chain. This method only hands the
            // request to RequestBuilder, so chained calls reach it in the order they are written.
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster2Coupling4" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster2Coupling4</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster2Coupling4(uint vectorID)
          {			
            // This uses the same address as the whole-vector read, with vectorID placed before the
            // 4. vectorID goes through unchanged and is not checked here. As a uint it cannot be
            // negative, and the 10000-cell length named above is not enforced in this method.
            RequestBuilder.ReadVectorElement(30, 32, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster2Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster2Coupling4">Argument <code>MpOffsetsCluster2Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster2Coupling4</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster2Coupling4(IEnumerable<double> mpoOffsetsCluster2Coupling4)
          {			
            // The double values are paired with the "fix<6,0>" NumberParameter, which describes
            // how they are converted for the device. The raw overloads pass no NumberParameter.
            // Unlike the reads and the element writes, this whole-vector write passes no 4. The
            // sequence is neither enumerated nor copied here, so a null or empty sequence reaches
            // RequestBuilder exactly as given.
            RequestBuilder.WriteVector(30, 32, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling4);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster2Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster2Coupling4</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster2Coupling4">Argument <code>MpOffsetsCluster2Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster2Coupling4</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster2Coupling4(uint vectorID, double mpoOffsetsCluster2Coupling4)
          {			
            // The element write uses the same 30, 32, 6 address as the whole-vector write, plus
            // vectorID and the 4 that the reads pass. It uses the same "fix<6,0>" format, so a
            // format change must be made in both double overloads. A new NumberParameter is
            // created on every call, so queued requests never share one.
            RequestBuilder.WriteVectorElement(30, 32, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster2Coupling4);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster2Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster2Coupling4">Argument <code>MpOffsetsCluster2Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster2Coupling4</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster2Coupling4(IEnumerable<uint> mpoOffsetsCluster2Coupling4)
          {
              // The raw whole-vector write passes no NumberParameter, so the uint values skip the
              // fixed-point conversion that the double overload applies. Like WriteVector, it
              // passes no 4.
              RequestBuilder.WriteRawVector(30, 32, 6, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling4);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster2Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster2Coupling4</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster2Coupling4">Argument <code>MpOffsetsCluster2Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster2Coupling4</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster2Coupling4(uint vectorID, uint mpoOffsetsCluster2Coupling4)
          {
              // The raw element write passes the 4 like the element read does. Both vectorID and
              // the uint value go to RequestBuilder unchanged.
              RequestBuilder.WriteRawVectorElement(30, 32, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster2Coupling4);
              return this;
          }
          #endregion


          #region MpOffsetsCluster3Coupling1

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling1" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster3Coupling1()
          {			
            // Index 33 comes right after 32 even though the cluster changes: the coupling starts
            // again at 1, but the index still grows by only one (4 × 3 + 1 + 20 = 33).
            RequestBuilder.ReadVector(30, 33, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling1" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster3Coupling1</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster3Coupling1(uint vectorID)
          {			
            // This is the element read of vector 33. vectorID is passed unchanged, and the 4
            // matches the whole-vector read.
            RequestBuilder.ReadVectorElement(30, 33, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster3Coupling1">Argument <code>MpOffsetsCluster3Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling1</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster3Coupling1(IEnumerable<double> mpoOffsetsCluster3Coupling1)
          {			
            // This is the whole-vector write of 33 through the "fix<6,0>" format. Like every
            // whole-vector write here, it carries no 4.
            RequestBuilder.WriteVector(30, 33, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling1);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling1</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster3Coupling1">Argument <code>MpOffsetsCluster3Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling1</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster3Coupling1(uint vectorID, double mpoOffsetsCluster3Coupling1)
          {			
            // The element write of 33 must keep the same index and format as the whole-vector
            // write, or the two overloads would address or scale different data.
            RequestBuilder.WriteVectorElement(30, 33, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling1);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster3Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster3Coupling1">Argument <code>MpOffsetsCluster3Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling1</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster3Coupling1(IEnumerable<uint> mpoOffsetsCluster3Coupling1)
          {
              // The raw write of 33 has no NumberParameter, so the uint values are passed as they
              // are.
              RequestBuilder.WriteRawVector(30, 33, 6, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling1);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster3Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling1</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster3Coupling1">Argument <code>MpOffsetsCluster3Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling1</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster3Coupling1(uint vectorID, uint mpoOffsetsCluster3Coupling1)
          {
              // This is the raw element write of 33. The 4 sits between vectorID and ProductInput,
              // the same place as in the element read.
              RequestBuilder.WriteRawVectorElement(30, 33, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling1);
              return this;
          }
          #endregion


          #region MpOffsetsCluster3Coupling2

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling2" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster3Coupling2()
          {			
            // Index 34 is 4 × 3 + 2 + 20. All six calls in this region must use it.
            RequestBuilder.ReadVector(30, 34, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling2" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster3Coupling2</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster3Coupling2(uint vectorID)
          {			
            // This is the element read of vector 34. vectorID is not bounded in this method.
            RequestBuilder.ReadVectorElement(30, 34, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster3Coupling2">Argument <code>MpOffsetsCluster3Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling2</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster3Coupling2(IEnumerable<double> mpoOffsetsCluster3Coupling2)
          {			
            // This is the whole-vector write of 34. The doubles are paired with "fix<6,0>", and
            // the sequence is passed on without being enumerated.
            RequestBuilder.WriteVector(30, 34, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling2);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling2</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster3Coupling2">Argument <code>MpOffsetsCluster3Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling2</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster3Coupling2(uint vectorID, double mpoOffsetsCluster3Coupling2)
          {			
            // The single double for cell vectorID of 34 uses the same "fix<6,0>" format as the
            // whole-vector write.
            RequestBuilder.WriteVectorElement(30, 34, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling2);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster3Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster3Coupling2">Argument <code>MpOffsetsCluster3Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling2</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster3Coupling2(IEnumerable<uint> mpoOffsetsCluster3Coupling2)
          {
              // The raw write of 34 takes uint values unchanged and passes neither a format nor a
              // 4.
              RequestBuilder.WriteRawVector(30, 34, 6, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling2);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster3Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling2</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster3Coupling2">Argument <code>MpOffsetsCluster3Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling2</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster3Coupling2(uint vectorID, uint mpoOffsetsCluster3Coupling2)
          {
              // This is the raw element write of 34. The index, 6 and 4 match the element read.
              RequestBuilder.WriteRawVectorElement(30, 34, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling2);
              return this;
          }
          #endregion


          #region MpOffsetsCluster3Coupling3

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling3" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster3Coupling3()
          {			
            // Index 35 is 4 × 3 + 3 + 20, one past Cluster3Coupling2.
            RequestBuilder.ReadVector(30, 35, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling3" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster3Coupling3</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster3Coupling3(uint vectorID)
          {			
            // This is the element read of 35. It has the same argument order as the other element
            // reads: the address triple, vectorID, 4, then ProductInput.
            RequestBuilder.ReadVectorElement(30, 35, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster3Coupling3">Argument <code>MpOffsetsCluster3Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling3</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster3Coupling3(IEnumerable<double> mpoOffsetsCluster3Coupling3)
          {			
            // This is the whole-vector write of 35 through "fix<6,0>". A null or empty sequence is
            // passed on as given.
            RequestBuilder.WriteVector(30, 35, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling3);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling3</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster3Coupling3">Argument <code>MpOffsetsCluster3Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling3</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster3Coupling3(uint vectorID, double mpoOffsetsCluster3Coupling3)
          {			
            // This is the element write of 35. If the index here and in the whole-vector write
            // ever differ, the two setters would change different vectors.
            RequestBuilder.WriteVectorElement(30, 35, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling3);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster3Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster3Coupling3">Argument <code>MpOffsetsCluster3Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling3</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster3Coupling3(IEnumerable<uint> mpoOffsetsCluster3Coupling3)
          {
              // This is the raw write of 35. The uint values bypass the "fix<6,0>" conversion.
              RequestBuilder.WriteRawVector(30, 35, 6, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling3);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster3Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling3</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster3Coupling3">Argument <code>MpOffsetsCluster3Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling3</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster3Coupling3(uint vectorID, uint mpoOffsetsCluster3Coupling3)
          {
              // This is the raw element write of 35. The value is taken as an already-encoded
              // uint.
              RequestBuilder.WriteRawVectorElement(30, 35, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling3);
              return this;
          }
          #endregion


          #region MpOffsetsCluster3Coupling4

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling4" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster3Coupling4()
          {			
            // Index 36 is 4 × 3 + 4 + 20. It is the last coupling of cluster 3, so cluster 4
            // starts at 37.
            RequestBuilder.ReadVector(30, 36, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling4" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster3Coupling4</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster3Coupling4(uint vectorID)
          {			
            // This is the element read of 36. vectorID is passed through unchanged.
            RequestBuilder.ReadVectorElement(30, 36, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster3Coupling4">Argument <code>MpOffsetsCluster3Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling4</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster3Coupling4(IEnumerable<double> mpoOffsetsCluster3Coupling4)
          {			
            // This is the whole-vector write of 36. The doubles are paired with a new "fix<6,0>"
            // NumberParameter.
            RequestBuilder.WriteVector(30, 36, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling4);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster3Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling4</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster3Coupling4">Argument <code>MpOffsetsCluster3Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling4</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster3Coupling4(uint vectorID, double mpoOffsetsCluster3Coupling4)
          {			
            // This is the element write of 36, with the same format and index as the whole-vector
            // write and the 4 the reads use.
            RequestBuilder.WriteVectorElement(30, 36, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster3Coupling4);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster3Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster3Coupling4">Argument <code>MpOffsetsCluster3Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling4</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster3Coupling4(IEnumerable<uint> mpoOffsetsCluster3Coupling4)
          {
              // This is the raw write of 36. It has no format and no 4, matching the other raw
              // whole-vector writes.
              RequestBuilder.WriteRawVector(30, 36, 6, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling4);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster3Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling4</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster3Coupling4">Argument <code>MpOffsetsCluster3Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster3Coupling4</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster3Coupling4(uint vectorID, uint mpoOffsetsCluster3Coupling4)
          {
              // This is the raw element write of 36. vectorID and the uint value are not checked
              // here.
              RequestBuilder.WriteRawVectorElement(30, 36, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster3Coupling4);
              return this;
          }
          #endregion


          #region MpOffsetsCluster4Coupling1

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling1" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster4Coupling1()
          {			
            // Index 37 is 4 × 4 + 1 + 20. It continues the sequence without a gap after cluster 3.
            RequestBuilder.ReadVector(30, 37, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling1" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster4Coupling1</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster4Coupling1(uint vectorID)
          {			
            // This is the element read of 37, with vectorID inserted before the 4.
            RequestBuilder.ReadVectorElement(30, 37, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster4Coupling1">Argument <code>MpOffsetsCluster4Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling1</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster4Coupling1(IEnumerable<double> mpoOffsetsCluster4Coupling1)
          {			
            // This is the whole-vector write of 37. The sequence is handed over without being
            // enumerated, so empty input is not rejected here.
            RequestBuilder.WriteVector(30, 37, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling1);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling1</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster4Coupling1">Argument <code>MpOffsetsCluster4Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling1</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster4Coupling1(uint vectorID, double mpoOffsetsCluster4Coupling1)
          {			
            // This is the element write of 37. The double uses the same "fix<6,0>" format as the
            // whole-vector write.
            RequestBuilder.WriteVectorElement(30, 37, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling1);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster4Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster4Coupling1">Argument <code>MpOffsetsCluster4Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling1</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster4Coupling1(IEnumerable<uint> mpoOffsetsCluster4Coupling1)
          {
              // This is the raw write of 37. The uint values skip the fixed-point format.
              RequestBuilder.WriteRawVector(30, 37, 6, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling1);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster4Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling1</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster4Coupling1">Argument <code>MpOffsetsCluster4Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling1</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster4Coupling1(uint vectorID, uint mpoOffsetsCluster4Coupling1)
          {
              // This is the raw element write of 37. The index and 4 match the element read.
              RequestBuilder.WriteRawVectorElement(30, 37, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling1);
              return this;
          }
          #endregion


          #region MpOffsetsCluster4Coupling2

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling2" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster4Coupling2()
          {			
            // Index 38 is 4 × 4 + 2 + 20.
            RequestBuilder.ReadVector(30, 38, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling2" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster4Coupling2</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster4Coupling2(uint vectorID)
          {			
            // This is the element read of 38. A uint vectorID rules out negative cells, but no
            // upper bound is applied here.
            RequestBuilder.ReadVectorElement(30, 38, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster4Coupling2">Argument <code>MpOffsetsCluster4Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling2</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster4Coupling2(IEnumerable<double> mpoOffsetsCluster4Coupling2)
          {			
            // This is the whole-vector write of 38 through "fix<6,0>". Unlike the reads, it passes
            // no 4.
            RequestBuilder.WriteVector(30, 38, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling2);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling2</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster4Coupling2">Argument <code>MpOffsetsCluster4Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling2</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster4Coupling2(uint vectorID, double mpoOffsetsCluster4Coupling2)
          {			
            // This is the element write of 38. Keep its format in step with the whole-vector
            // write.
            RequestBuilder.WriteVectorElement(30, 38, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling2);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster4Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster4Coupling2">Argument <code>MpOffsetsCluster4Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling2</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster4Coupling2(IEnumerable<uint> mpoOffsetsCluster4Coupling2)
          {
              // This is the raw write of 38. The uint values are passed without conversion.
              RequestBuilder.WriteRawVector(30, 38, 6, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling2);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster4Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling2</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster4Coupling2">Argument <code>MpOffsetsCluster4Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling2</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster4Coupling2(uint vectorID, uint mpoOffsetsCluster4Coupling2)
          {
              // This is the raw element write of 38. vectorID and the value are passed unchanged.
              RequestBuilder.WriteRawVectorElement(30, 38, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling2);
              return this;
          }
          #endregion


          #region MpOffsetsCluster4Coupling3

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling3" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster4Coupling3()
          {			
            // Index 39 is 4 × 4 + 3 + 20.
            RequestBuilder.ReadVector(30, 39, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling3" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster4Coupling3</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster4Coupling3(uint vectorID)
          {			
            // This is the element read of 39, with the same 30, 6 and 4 as every other read.
            RequestBuilder.ReadVectorElement(30, 39, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster4Coupling3">Argument <code>MpOffsetsCluster4Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling3</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster4Coupling3(IEnumerable<double> mpoOffsetsCluster4Coupling3)
          {			
            // This is the whole-vector write of 39. The doubles are paired with "fix<6,0>".
            RequestBuilder.WriteVector(30, 39, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling3);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling3</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster4Coupling3">Argument <code>MpOffsetsCluster4Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling3</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster4Coupling3(uint vectorID, double mpoOffsetsCluster4Coupling3)
          {			
            // This is the element write of 39. It uses the same index and format as the
            // whole-vector write.
            RequestBuilder.WriteVectorElement(30, 39, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling3);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster4Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster4Coupling3">Argument <code>MpOffsetsCluster4Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling3</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster4Coupling3(IEnumerable<uint> mpoOffsetsCluster4Coupling3)
          {
              // This is the raw write of 39, with no NumberParameter.
              RequestBuilder.WriteRawVector(30, 39, 6, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling3);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster4Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling3</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster4Coupling3">Argument <code>MpOffsetsCluster4Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling3</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster4Coupling3(uint vectorID, uint mpoOffsetsCluster4Coupling3)
          {
              // This is the raw element write of 39. The uint value is passed as given.
              RequestBuilder.WriteRawVectorElement(30, 39, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling3);
              return this;
          }
          #endregion


          #region MpOffsetsCluster4Coupling4

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling4" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster4Coupling4()
          {			
            // Index 40 is 4 × 4 + 4 + 20. It closes cluster 4, so cluster 5 starts at 41.
            RequestBuilder.ReadVector(30, 40, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling4" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster4Coupling4</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster4Coupling4(uint vectorID)
          {			
            // This is the element read of 40. vectorID is passed through unchanged.
            RequestBuilder.ReadVectorElement(30, 40, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster4Coupling4">Argument <code>MpOffsetsCluster4Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling4</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster4Coupling4(IEnumerable<double> mpoOffsetsCluster4Coupling4)
          {			
            // This is the whole-vector write of 40. A null or empty sequence reaches
            // RequestBuilder unchanged.
            RequestBuilder.WriteVector(30, 40, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling4);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster4Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling4</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster4Coupling4">Argument <code>MpOffsetsCluster4Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling4</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster4Coupling4(uint vectorID, double mpoOffsetsCluster4Coupling4)
          {			
            // This is the element write of 40, with the same "fix<6,0>" format as the whole-vector
            // write.
            RequestBuilder.WriteVectorElement(30, 40, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster4Coupling4);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster4Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster4Coupling4">Argument <code>MpOffsetsCluster4Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling4</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster4Coupling4(IEnumerable<uint> mpoOffsetsCluster4Coupling4)
          {
              // This is the raw write of 40. The uint values bypass the fixed-point format.
              RequestBuilder.WriteRawVector(30, 40, 6, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling4);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster4Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling4</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster4Coupling4">Argument <code>MpOffsetsCluster4Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster4Coupling4</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster4Coupling4(uint vectorID, uint mpoOffsetsCluster4Coupling4)
          {
              // This is the raw element write of 40. The 4 matches the element read.
              RequestBuilder.WriteRawVectorElement(30, 40, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster4Coupling4);
              return this;
          }
          #endregion


          #region MpOffsetsCluster5Coupling1

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling1" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster5Coupling1()
          {			
            // Index 41 is 4 × 5 + 1 + 20. The sequence carries on without a gap into cluster 5.
            RequestBuilder.ReadVector(30, 41, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling1" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster5Coupling1</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster5Coupling1(uint vectorID)
          {			
            // This is the element read of 41, with vectorID inserted before the 4.
            RequestBuilder.ReadVectorElement(30, 41, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster5Coupling1">Argument <code>MpOffsetsCluster5Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling1</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster5Coupling1(IEnumerable<double> mpoOffsetsCluster5Coupling1)
          {			
            // This is the whole-vector write of 41 through "fix<6,0>", with no 4.
            RequestBuilder.WriteVector(30, 41, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling1);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling1</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster5Coupling1">Argument <code>MpOffsetsCluster5Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling1</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster5Coupling1(uint vectorID, double mpoOffsetsCluster5Coupling1)
          {			
            // This is the element write of 41. The index and format must match the whole-vector
            // write.
            RequestBuilder.WriteVectorElement(30, 41, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling1);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster5Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster5Coupling1">Argument <code>MpOffsetsCluster5Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling1</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster5Coupling1(IEnumerable<uint> mpoOffsetsCluster5Coupling1)
          {
              // This is the raw write of 41. The uint values are passed as they are.
              RequestBuilder.WriteRawVector(30, 41, 6, FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling1);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster5Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling1</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster5Coupling1">Argument <code>MpOffsetsCluster5Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling1</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster5Coupling1(uint vectorID, uint mpoOffsetsCluster5Coupling1)
          {
              // This is the raw element write of 41. vectorID and the value are not checked here.
              RequestBuilder.WriteRawVectorElement(30, 41, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling1);
              return this;
          }
          #endregion


          #region MpOffsetsCluster5Coupling2

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling2" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster5Coupling2()
          {			
            // Index 42 is 4 × 5 + 2 + 20.
            RequestBuilder.ReadVector(30, 42, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling2" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster5Coupling2</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster5Coupling2(uint vectorID)
          {			
            // This is the element read of 42. vectorID is passed unchanged.
            RequestBuilder.ReadVectorElement(30, 42, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster5Coupling2">Argument <code>MpOffsetsCluster5Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling2</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster5Coupling2(IEnumerable<double> mpoOffsetsCluster5Coupling2)
          {			
            // This is the whole-vector write of 42. The sequence is passed on without being
            // enumerated or copied here.
            RequestBuilder.WriteVector(30, 42, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling2);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling2</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster5Coupling2">Argument <code>MpOffsetsCluster5Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling2</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster5Coupling2(uint vectorID, double mpoOffsetsCluster5Coupling2)
          {			
            // This is the element write of 42, with the same "fix<6,0>" format as the whole-vector
            // write.
            RequestBuilder.WriteVectorElement(30, 42, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling2);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster5Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster5Coupling2">Argument <code>MpOffsetsCluster5Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling2</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster5Coupling2(IEnumerable<uint> mpoOffsetsCluster5Coupling2)
          {
              // This is the raw write of 42. No format is applied to the uint values.
              RequestBuilder.WriteRawVector(30, 42, 6, FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling2);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster5Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling2</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster5Coupling2">Argument <code>MpOffsetsCluster5Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling2</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster5Coupling2(uint vectorID, uint mpoOffsetsCluster5Coupling2)
          {
              // This is the raw element write of 42. The index, 6 and 4 match the element read.
              RequestBuilder.WriteRawVectorElement(30, 42, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling2);
              return this;
          }
          #endregion


          #region MpOffsetsCluster5Coupling3

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling3" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster5Coupling3()
          {			
            // Index 43 is 4 × 5 + 3 + 20.
            RequestBuilder.ReadVector(30, 43, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling3" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster5Coupling3</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster5Coupling3(uint vectorID)
          {			
            // This is the element read of 43, with the same argument order as the other element
            // reads.
            RequestBuilder.ReadVectorElement(30, 43, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster5Coupling3">Argument <code>MpOffsetsCluster5Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling3</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster5Coupling3(IEnumerable<double> mpoOffsetsCluster5Coupling3)
          {			
            // This is the whole-vector write of 43. The doubles are paired with a new "fix<6,0>"
            // NumberParameter.
            RequestBuilder.WriteVector(30, 43, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling3);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling3</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster5Coupling3">Argument <code>MpOffsetsCluster5Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling3</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster5Coupling3(uint vectorID, double mpoOffsetsCluster5Coupling3)
          {			
            // This is the element write of 43. Keep it in step with the whole-vector write.
            RequestBuilder.WriteVectorElement(30, 43, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling3);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster5Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster5Coupling3">Argument <code>MpOffsetsCluster5Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling3</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster5Coupling3(IEnumerable<uint> mpoOffsetsCluster5Coupling3)
          {
              // This is the raw write of 43. The uint values skip the fixed-point format.
              RequestBuilder.WriteRawVector(30, 43, 6, FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling3);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster5Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling3</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster5Coupling3">Argument <code>MpOffsetsCluster5Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling3</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster5Coupling3(uint vectorID, uint mpoOffsetsCluster5Coupling3)
          {
              // This is the raw element write of 43. The value is taken as an already-encoded
              // uint.
              RequestBuilder.WriteRawVectorElement(30, 43, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling3);
              return this;
          }
          #endregion


          #region MpOffsetsCluster5Coupling4

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling4" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster5Coupling4()
          {			
            // Index 44 is 4 × 5 + 4 + 20. It closes cluster 5, so cluster 6 starts at 45.
            RequestBuilder.ReadVector(30, 44, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling4" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster5Coupling4</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster5Coupling4(uint vectorID)
          {			
            // This is the element read of 44. vectorID is passed through unchanged.
            RequestBuilder.ReadVectorElement(30, 44, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster5Coupling4">Argument <code>MpOffsetsCluster5Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling4</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster5Coupling4(IEnumerable<double> mpoOffsetsCluster5Coupling4)
          {			
            // This is the whole-vector write of 44 through "fix<6,0>". Empty input is not rejected
            // here.
            RequestBuilder.WriteVector(30, 44, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling4);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster5Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling4</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster5Coupling4">Argument <code>MpOffsetsCluster5Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling4</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster5Coupling4(uint vectorID, double mpoOffsetsCluster5Coupling4)
          {			
            // This is the element write of 44, with the same index and format as the whole-vector
            // write.
            RequestBuilder.WriteVectorElement(30, 44, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster5Coupling4);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster5Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster5Coupling4">Argument <code>MpOffsetsCluster5Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling4</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster5Coupling4(IEnumerable<uint> mpoOffsetsCluster5Coupling4)
          {
              // This is the raw write of 44, with no NumberParameter and no 4.
              RequestBuilder.WriteRawVector(30, 44, 6, FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling4);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster5Coupling4" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling4</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster5Coupling4">Argument <code>MpOffsetsCluster5Coupling4</code> of the method <code>EasyFit.Set.MpOffsetsCluster5Coupling4</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster5Coupling4(uint vectorID, uint mpoOffsetsCluster5Coupling4)
          {
              // This is the raw element write of 44. The 4 matches the element read.
              RequestBuilder.WriteRawVectorElement(30, 44, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster5Coupling4);
              return this;
          }
          #endregion


          #region MpOffsetsCluster6Coupling1

          /// <summary>
          /// 	The "MpOffsetsCluster6Coupling1" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster6Coupling1()
          {			
            // Index 45 is 4 × 6 + 1 + 20. It continues the sequence into cluster 6.
            RequestBuilder.ReadVector(30, 45, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster6Coupling1" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster6Coupling1</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster6Coupling1(uint vectorID)
          {			
            // This is the element read of 45, with vectorID inserted before the 4.
            RequestBuilder.ReadVectorElement(30, 45, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster6Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster6Coupling1">Argument <code>MpOffsetsCluster6Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling1</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster6Coupling1(IEnumerable<double> mpoOffsetsCluster6Coupling1)
          {			
            // This is the whole-vector write of 45. The doubles are paired with "fix<6,0>".
            RequestBuilder.WriteVector(30, 45, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling1);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster6Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling1</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster6Coupling1">Argument <code>MpOffsetsCluster6Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling1</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster6Coupling1(uint vectorID, double mpoOffsetsCluster6Coupling1)
          {			
            // This is the element write of 45. Its format must match the whole-vector write.
            RequestBuilder.WriteVectorElement(30, 45, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling1);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster6Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster6Coupling1">Argument <code>MpOffsetsCluster6Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling1</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster6Coupling1(IEnumerable<uint> mpoOffsetsCluster6Coupling1)
          {
              // This is the raw write of 45. The uint values are passed without conversion.
              RequestBuilder.WriteRawVector(30, 45, 6, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling1);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster6Coupling1" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling1</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster6Coupling1">Argument <code>MpOffsetsCluster6Coupling1</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling1</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster6Coupling1(uint vectorID, uint mpoOffsetsCluster6Coupling1)
          {
              // This is the raw element write of 45. vectorID and the value are passed unchanged.
              RequestBuilder.WriteRawVectorElement(30, 45, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling1);
              return this;
          }
          #endregion


          #region MpOffsetsCluster6Coupling2

          /// <summary>
          /// 	The "MpOffsetsCluster6Coupling2" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster6Coupling2()
          {			
            // Index 46 is 4 × 6 + 2 + 20.
            RequestBuilder.ReadVector(30, 46, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster6Coupling2" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster6Coupling2</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster6Coupling2(uint vectorID)
          {			
            // This is the element read of 46. No upper bound on vectorID is applied here.
            RequestBuilder.ReadVectorElement(30, 46, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster6Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster6Coupling2">Argument <code>MpOffsetsCluster6Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling2</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster6Coupling2(IEnumerable<double> mpoOffsetsCluster6Coupling2)
          {			
            // This is the whole-vector write of 46 through "fix<6,0>". The sequence is passed on
            // as given.
            RequestBuilder.WriteVector(30, 46, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling2);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster6Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling2</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster6Coupling2">Argument <code>MpOffsetsCluster6Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling2</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster6Coupling2(uint vectorID, double mpoOffsetsCluster6Coupling2)
          {			
            // This is the element write of 46, with the same index and format as the whole-vector
            // write.
            RequestBuilder.WriteVectorElement(30, 46, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling2);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster6Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster6Coupling2">Argument <code>MpOffsetsCluster6Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling2</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster6Coupling2(IEnumerable<uint> mpoOffsetsCluster6Coupling2)
          {
              // This is the raw write of 46. The uint values bypass the fixed-point format.
              RequestBuilder.WriteRawVector(30, 46, 6, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling2);
              return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster6Coupling2" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling2</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster6Coupling2">Argument <code>MpOffsetsCluster6Coupling2</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling2</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster6Coupling2(uint vectorID, uint mpoOffsetsCluster6Coupling2)
          {
              // This is the raw element write of 46. The index and 4 match the element read.
              RequestBuilder.WriteRawVectorElement(30, 46, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling2);
              return this;
          }
          #endregion


          #region MpOffsetsCluster6Coupling3

          /// <summary>
          /// 	The "MpOffsetsCluster6Coupling3" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          public virtual Communication_1_0 GetMpoOffsetsCluster6Coupling3()
          {			
            // Index 47 is 4 × 6 + 3 + 20, the highest index used in this file.
            RequestBuilder.ReadVector(30, 47, 6, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster6Coupling3" MP-Parameter of the Product "EasyFit" is read out.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument of the method <code>EasyFit.Get.MpOffsetsCluster6Coupling3</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells as defined in the WSDL-Description.</param>
          public virtual Communication_1_0 GetMpoOffsetsCluster6Coupling3(uint vectorID)
          {			
            // This is the element read of 47. vectorID is passed through unchanged.
            RequestBuilder.ReadVectorElement(30, 47, 6, vectorID, 4 ,FapiParameterType.ProductInput);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster6Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster6Coupling3">Argument <code>MpOffsetsCluster6Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling3</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster6Coupling3(IEnumerable<double> mpoOffsetsCluster6Coupling3)
          {			
            // This is the whole-vector write of 47. The doubles are paired with "fix<6,0>", and a
            // null or empty sequence is passed on as given.
            RequestBuilder.WriteVector(30, 47, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling3);
            return this;
          }

          /// <summary>
          /// 	The "MpOffsetsCluster6Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="vectorID">Optional function argument <code>VectorID</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling3</code> as defined in the WSDL-Description. It is used to address a cell with a length of 10000 number of cells.</param>
          /// <param name="mpoOffsetsCluster6Coupling3">Argument <code>MpOffsetsCluster6Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling3</code>.</param>
          public virtual Communication_1_0 SetMpoOffsetsCluster6Coupling3(uint vectorID, double mpoOffsetsCluster6Coupling3)
          {			
            // This is the element write of 47, with the same "fix<6,0>" format and index as the
            // whole-vector write.
            RequestBuilder.WriteVectorElement(30, 47, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling3);
            return this;
          }

          /// <summary>
          /// The "MpOffsetsCluster6Coupling3" MP-Parameter of the Product "EasyFit" is set.
          /// </summary> 		
          /// <param name="mpoOffsetsCluster6Coupling3">Argument <code>MpOffsetsCluster6Coupling3</code> of the method <code>EasyFit.Set.MpOffsetsCluster6Coupling3</code>.</param>
          public virtual Communication_1_0 SetRawMpoOffsetsCluster6Coupling3(IEnumerable<uint> mpoOffsetsCluster6Coupling3)
          {
              // This is the raw write of 47. The uint values are passed as they are, with no
              // NumberParameter and no 4.
              RequestBuilder.WriteRawVector(30, 47, 6, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling3);
              return this;
          }
          #endregion

        }
    }
}
