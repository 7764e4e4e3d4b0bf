using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit
    {
        /// <summary>
        /// This is not the most recent FAPI service version, please update your feature implementation!
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.3", IsReleased = false)]
        public partial class Communication_1_3 : FapiCommunication
        {
	/// <summary>
    /// Constructor
    /// </summary>
    /// <param name="fapiRequestBuilder">Request Builder(Only for Description). Used to create command tupels.</param>
    public Communication_1_3(IFapiRequestBuilder fapiRequestBuilder)
      : base(fapiRequestBuilder)
    {
    }

	/// <summary>
    /// Requests the CrOffsetsCluster1Coupling2 parameter value (30 / 49 / <see cref="FapiParameterType.ProductInput"/>)). 
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
    ///
    /// </summary>
    public virtual EasyFit.Communication_1_3 GetCrOffsetsCluster1Coupling2()
    {
      // This only queues a read of every element on the request builder. Returning this lets
      // several requests be chained before they are sent. Cr indices follow 49 + (cluster - 1) * 4
      // + (coupling - 2), so cluster 1, coupling 2 gives 49.
      RequestBuilder.ReadVector(30, 49, 6 , 4, FapiParameterType.ProductInput);
      return this;
    }

	/// <summary>
    /// Requests the CrOffsetsCluster1Coupling2 parameter value. (30 / 49 / <see cref="FapiParameterType.ProductInput"/>)). 
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
    ///
    /// </summary>
    public virtual EasyFit.Communication_1_3 GetCrOffsetsCluster1Coupling2(uint vectorID)
    {
      // vectorID picks a single element and is passed on without a range check here.
      RequestBuilder.ReadVectorElement(30, 49, 6 , vectorID, 4, FapiParameterType.ProductInput);
      return this;
    }

	/// <summary>
    /// Sets the CrOffsetsCluster1Coupling2 parameter value (30 / 49 / <see cref="FapiParameterType.ProductInput"/>).
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
    ///
    /// </summary>
    public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster1Coupling2(IEnumerable<double> crOffsetsCluster1Coupling2)
    {
      // Values are given in dB and converted with fix<6,5> before queueing. This differs from the
      // fix<4,1> used for the Mpo offsets, so formats must not be copied between the two families.
      RequestBuilder.WriteVector(30, 49, 6 , FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling2);
      return this;
    }

	/// <summary>
    /// Sets the CrOffsetsCluster1Coupling2 parameter value. (30 / 49 / <see cref="FapiParameterType.ProductInput"/>).
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
    ///
    /// </summary>
    public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster1Coupling2(uint vectorID, double crOffsetsCluster1Coupling2)
    {
      // The element write uses the same fix<6,5> as the whole-vector write. Keep the two in step,
      // or the two paths would store different raw values for the same dB.
      RequestBuilder.WriteVectorElement(30, 49, 6 , vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling2);
      return this;
    }

	/// <summary>
    /// Sets the raw CrOffsetsCluster1Coupling2 parameter value (30 / 49 / <see cref="FapiParameterType.ProductInput"/>).
    /// </summary>
    public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster1Coupling2(IEnumerable<uint> crOffsetsCluster1Coupling2)
    {
      // No dB conversion happens on this path, so callers must supply values already in raw form.
      RequestBuilder.WriteRawVector(30, 49, 6 , FapiParameterType.ProductInput, crOffsetsCluster1Coupling2);
      return this;
    }

	/// <summary>
    /// Sets the raw CrOffsetsCluster1Coupling2 parameter value (30 / 49 / <see cref="FapiParameterType.ProductInput"/>).
    /// </summary>
    public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster1Coupling2(uint vectorID, uint crOffsetsCluster1Coupling2)
    {
      // This is the element form of the raw write; vectorID and the 4 are passed as in the
      // converted element write.
      RequestBuilder.WriteRawVectorElement(30, 49, 6 , vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster1Coupling2);
      return this;
    }

 	/// <summary>
    /// Requests the CrOffsetsCluster1Coupling3 parameter value (30 / 50 / <see cref="FapiParameterType.ProductInput"/>)). 
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
    ///
    /// </summary>
    public virtual EasyFit.Communication_1_3 GetCrOffsetsCluster1Coupling3()
    {
      // This follows the same pattern as the Coupling2 methods with index 50 (cluster 1, coupling
      // 3). Only the index changes across this family.
      RequestBuilder.ReadVector(30, 50, 6 , 4, FapiParameterType.ProductInput);
      return this;
    }

	/// <summary>
    /// Requests the CrOffsetsCluster1Coupling3 parameter value. (30 / 50 / <see cref="FapiParameterType.ProductInput"/>)). 
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
    ///
    /// </summary>
    public virtual EasyFit.Communication_1_3 GetCrOffsetsCluster1Coupling3(uint vectorID)
    {
      RequestBuilder.ReadVectorElement(30, 50, 6 , vectorID, 4, FapiParameterType.ProductInput);
      return this;
    }

	/// <summary>
    /// Sets the CrOffsetsCluster1Coupling3 parameter value (30 / 50 / <see cref="FapiParameterType.ProductInput"/>).
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
    ///
    /// </summary>
    public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster1Coupling3(IEnumerable<double> crOffsetsCluster1Coupling3)
    {
      // Keep fix<6,5> identical to the element write below.
      RequestBuilder.WriteVector(30, 50, 6 , FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling3);
      return this;
    }

	/// <summary>
    /// Sets the CrOffsetsCluster1Coupling3 parameter value. (30 / 50 / <see cref="FapiParameterType.ProductInput"/>).
    ///
    ///Min: <c>-5</c> Max: <c>5</c>
    ///
    ///Unit: <c>dB</c>
    ///
    /// </summary>
    public virtual EasyFit.Communication_1_3 SetCrOffsetsCluster1Coupling3(uint vectorID, double crOffsetsCluster1Coupling3)
    {
      RequestBuilder.WriteVectorElement(30, 50, 6 , vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,5>"), crOffsetsCluster1Coupling3);
      return this;
    }

	/// <summary>
    /// Sets the raw CrOffsetsCluster1Coupling3 parameter value (30 / 50 / <see cref="FapiParameterType.ProductInput"/>).
    /// </summary>
    public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster1Coupling3(IEnumerable<uint> crOffsetsCluster1Coupling3)
    {
      RequestBuilder.WriteRawVector(30, 50, 6 , FapiParameterType.ProductInput, crOffsetsCluster1Coupling3);
      return this;
    }

	/// <summary>
    /// Sets the raw CrOffsetsCluster1Coupling3 parameter value (30 / 50 / <see cref="FapiParameterType.ProductInput"/>).
    /// </summary>
    public virtual EasyFit.Communication_1_3 SetRawCrOffsetsCluster1Coupling3(uint vectorID, uint crOffsetsCluster1Coupling3)
    {
      RequestBuilder.WriteRawVectorElement(30, 50, 6 , vectorID, 4, FapiParameterType.ProductInput, crOffsetsCluster1Coupling3);
      return this;
    }
        }
    }
}
