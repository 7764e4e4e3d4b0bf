/*
 * Turns typed get and set calls for one product-input parameter group into calls on the shared
 * RequestBuilder, and returns the same Communication_1_3 instance so that calls can be chained.
 * Every call passes 30 as the first argument and FapiParameterType.ProductInput as the parameter
 * type. The second argument picks the parameter: gain offsets use 13 to 25, MPO offsets use 26 to
 * 29, and IsEasyFitDevice uses 2. Typed setters take doubles and pass a "fix<6,0>" NumberParameter
 * with them, while the Raw setters pass uints with no format object. No method here keeps state of
 * its own, so the order in which chained calls reach RequestBuilder is simply the order they are
 * written.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System.Collections.Generic;

    public partial class EasyFit
    {
		public partial class Communication_1_3
        {

			/// <summary>
			/// Writes one element of the Cluster3Coupling4 gain-offset vector (identifier 13). The
			/// double goes to the builder together with a "fix&lt;6,0&gt;" descriptor, so turning
			/// the value into a stored number happens inside RequestBuilder, not here.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster3Coupling4(uint vectorID, double gainOffsetsCluster3Coupling4) 
            {	
            	// Each gain-offset element call passes 8 right after vectorID, and each MPO-offset
            	// element call passes 4 there. vectorID is passed through unchanged, with no check
            	// in this method.
            	this.RequestBuilder.WriteVectorElement(30, 13, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling4);
				
                // Returning this lets callers chain calls, for example
                // comm.SetGainOffsetsCluster3Coupling4(0, x).GetGainOffsetsCluster4Coupling1().
                // Each call in such a chain reaches the same RequestBuilder in the order it is
                // written.
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 13. The uints go to the builder as given, with
			/// no NumberParameter, so no number conversion is asked for. Unlike the element calls,
			/// no 8 is passed here, only the sequence itself.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster3Coupling4(IEnumerable<uint> gainOffsetsCluster3Coupling4) 
            {	
            	// The argument order differs from the element form: ProductInput comes right after
            	// the 6, and the values come last.
            	this.RequestBuilder.WriteRawVector(30, 13, 6, FapiParameterType.ProductInput, gainOffsetsCluster3Coupling4);
				
                return this;
            }
			/// <summary>
			/// Raw single-element write. It takes the same vectorID and 8 as the typed element
			/// setter above, but passes the uint with no format descriptor.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster3Coupling4(uint vectorID, uint gainOffsetsCluster3Coupling4) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 13, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster3Coupling4);
				
                return this;
            }
			/// <summary>
			/// Asks the builder for the whole Cluster4Coupling1 gain-offset vector (identifier 14).
			/// The method returns this, not the data, so the values read must be taken from
			/// wherever RequestBuilder delivers them and not from this call.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster4Coupling1() 
            {
				// ReadVector gets the 8 as its fourth argument. The whole-vector write calls never
				// pass a count.
				this.RequestBuilder.ReadVector(30, 14, 6, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Reads only element vectorID of identifier 14. It passes the same 8 as the
			/// whole-vector read, with vectorID placed before it.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster4Coupling1(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 14, 6, vectorID, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 14. Each double in the sequence goes to the
			/// builder with one "fix&lt;6,0&gt;" descriptor that covers all of them.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster4Coupling1(IEnumerable<double> gainOffsetsCluster4Coupling1) 
            {	
            	// A new NumberParameter is built on every call, so no format object is shared
            	// between calls or across this partial class.
            	this.RequestBuilder.WriteVector(30, 14, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling1);
				
                return this;
            }
			/// <summary>
			/// Typed single-element write for identifier 14. Use it to change one position without
			/// sending the rest of the vector.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster4Coupling1(uint vectorID, double gainOffsetsCluster4Coupling1) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 14, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling1);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 14. It suits callers that already hold the
			/// stored uint forms, since no descriptor is given to convert them.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster4Coupling1(IEnumerable<uint> gainOffsetsCluster4Coupling1) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 14, 6, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling1);
				
                return this;
            }
			/// <summary>
			/// Raw single-element write for identifier 14, with vectorID and 8 passed as in the
			/// typed element setter.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster4Coupling1(uint vectorID, uint gainOffsetsCluster4Coupling1) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 14, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling1);
				
                return this;
            }
			/// <summary>
			/// The gain-offset identifiers follow 14 + 4 × (cluster − 4) + (coupling − 1). For
			/// Cluster4Coupling2 that gives 14 + 0 + 1 = 15, as used below.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster4Coupling2() 
            {
				this.RequestBuilder.ReadVector(30, 15, 6, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 15. Its arguments match the whole-vector read, with
			/// vectorID placed before the 8.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster4Coupling2(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 15, 6, vectorID, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 15, using the same descriptor string as
			/// every other typed setter here.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster4Coupling2(IEnumerable<double> gainOffsetsCluster4Coupling2) 
            {	
            	this.RequestBuilder.WriteVector(30, 15, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling2);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 15.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster4Coupling2(uint vectorID, double gainOffsetsCluster4Coupling2) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 15, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling2);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 15.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster4Coupling2(IEnumerable<uint> gainOffsetsCluster4Coupling2) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 15, 6, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling2);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 15.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster4Coupling2(uint vectorID, uint gainOffsetsCluster4Coupling2) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 15, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling2);
				
                return this;
            }
			/// <summary>
			/// Cluster4Coupling3 maps to 14 + 0 + 2 = 16.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster4Coupling3() 
            {
				this.RequestBuilder.ReadVector(30, 16, 6, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 16.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster4Coupling3(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 16, 6, vectorID, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 16.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster4Coupling3(IEnumerable<double> gainOffsetsCluster4Coupling3) 
            {	
            	this.RequestBuilder.WriteVector(30, 16, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling3);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 16.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster4Coupling3(uint vectorID, double gainOffsetsCluster4Coupling3) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 16, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling3);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 16.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster4Coupling3(IEnumerable<uint> gainOffsetsCluster4Coupling3) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 16, 6, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling3);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 16.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster4Coupling3(uint vectorID, uint gainOffsetsCluster4Coupling3) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 16, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling3);
				
                return this;
            }
			/// <summary>
			/// Cluster4Coupling4 maps to 14 + 0 + 3 = 17, the last coupling before the next cluster
			/// starts at 18.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster4Coupling4() 
            {
				this.RequestBuilder.ReadVector(30, 17, 6, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 17.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster4Coupling4(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 17, 6, vectorID, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 17.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster4Coupling4(IEnumerable<double> gainOffsetsCluster4Coupling4) 
            {	
            	this.RequestBuilder.WriteVector(30, 17, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling4);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 17.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster4Coupling4(uint vectorID, double gainOffsetsCluster4Coupling4) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 17, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling4);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 17.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster4Coupling4(IEnumerable<uint> gainOffsetsCluster4Coupling4) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 17, 6, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling4);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 17.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster4Coupling4(uint vectorID, uint gainOffsetsCluster4Coupling4) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 17, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster4Coupling4);
				
                return this;
            }
			/// <summary>
			/// Moving to the next cluster adds 4. Cluster5Coupling1 maps to 14 + 4 × 1 + 0 = 18.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster5Coupling1() 
            {
				this.RequestBuilder.ReadVector(30, 18, 6, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 18, passing 8 after vectorID like the other gain-offset
			/// reads.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster5Coupling1(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 18, 6, vectorID, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 18.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster5Coupling1(IEnumerable<double> gainOffsetsCluster5Coupling1) 
            {	
            	this.RequestBuilder.WriteVector(30, 18, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling1);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 18.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster5Coupling1(uint vectorID, double gainOffsetsCluster5Coupling1) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 18, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling1);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 18.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster5Coupling1(IEnumerable<uint> gainOffsetsCluster5Coupling1) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 18, 6, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling1);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 18.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster5Coupling1(uint vectorID, uint gainOffsetsCluster5Coupling1) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 18, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling1);
				
                return this;
            }
			/// <summary>
			/// Cluster5Coupling2 maps to 14 + 4 + 1 = 19.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster5Coupling2() 
            {
				this.RequestBuilder.ReadVector(30, 19, 6, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 19.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster5Coupling2(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 19, 6, vectorID, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 19.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster5Coupling2(IEnumerable<double> gainOffsetsCluster5Coupling2) 
            {	
            	this.RequestBuilder.WriteVector(30, 19, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling2);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 19.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster5Coupling2(uint vectorID, double gainOffsetsCluster5Coupling2) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 19, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling2);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 19.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster5Coupling2(IEnumerable<uint> gainOffsetsCluster5Coupling2) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 19, 6, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling2);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 19.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster5Coupling2(uint vectorID, uint gainOffsetsCluster5Coupling2) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 19, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling2);
				
                return this;
            }
			/// <summary>
			/// Cluster5Coupling3 maps to 14 + 4 + 2 = 20.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster5Coupling3() 
            {
				this.RequestBuilder.ReadVector(30, 20, 6, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 20.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster5Coupling3(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 20, 6, vectorID, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 20.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster5Coupling3(IEnumerable<double> gainOffsetsCluster5Coupling3) 
            {	
            	this.RequestBuilder.WriteVector(30, 20, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling3);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 20.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster5Coupling3(uint vectorID, double gainOffsetsCluster5Coupling3) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 20, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling3);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 20.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster5Coupling3(IEnumerable<uint> gainOffsetsCluster5Coupling3) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 20, 6, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling3);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 20.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster5Coupling3(uint vectorID, uint gainOffsetsCluster5Coupling3) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 20, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling3);
				
                return this;
            }
			/// <summary>
			/// Cluster5Coupling4 maps to 14 + 4 + 3 = 21.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster5Coupling4() 
            {
				this.RequestBuilder.ReadVector(30, 21, 6, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 21.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster5Coupling4(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 21, 6, vectorID, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 21.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster5Coupling4(IEnumerable<double> gainOffsetsCluster5Coupling4) 
            {	
            	this.RequestBuilder.WriteVector(30, 21, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling4);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 21.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster5Coupling4(uint vectorID, double gainOffsetsCluster5Coupling4) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 21, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling4);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 21.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster5Coupling4(IEnumerable<uint> gainOffsetsCluster5Coupling4) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 21, 6, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling4);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 21.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster5Coupling4(uint vectorID, uint gainOffsetsCluster5Coupling4) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 21, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster5Coupling4);
				
                return this;
            }
			/// <summary>
			/// Cluster6Coupling1 maps to 14 + 4 × 2 + 0 = 22.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster6Coupling1() 
            {
				this.RequestBuilder.ReadVector(30, 22, 6, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 22.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster6Coupling1(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 22, 6, vectorID, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 22.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster6Coupling1(IEnumerable<double> gainOffsetsCluster6Coupling1) 
            {	
            	this.RequestBuilder.WriteVector(30, 22, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling1);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 22.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster6Coupling1(uint vectorID, double gainOffsetsCluster6Coupling1) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 22, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling1);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 22.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster6Coupling1(IEnumerable<uint> gainOffsetsCluster6Coupling1) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 22, 6, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling1);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 22.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster6Coupling1(uint vectorID, uint gainOffsetsCluster6Coupling1) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 22, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling1);
				
                return this;
            }
			/// <summary>
			/// Cluster6Coupling2 maps to 14 + 8 + 1 = 23.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster6Coupling2() 
            {
				this.RequestBuilder.ReadVector(30, 23, 6, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 23.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster6Coupling2(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 23, 6, vectorID, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 23.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster6Coupling2(IEnumerable<double> gainOffsetsCluster6Coupling2) 
            {	
            	this.RequestBuilder.WriteVector(30, 23, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling2);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 23.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster6Coupling2(uint vectorID, double gainOffsetsCluster6Coupling2) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 23, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling2);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 23.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster6Coupling2(IEnumerable<uint> gainOffsetsCluster6Coupling2) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 23, 6, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling2);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 23.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster6Coupling2(uint vectorID, uint gainOffsetsCluster6Coupling2) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 23, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling2);
				
                return this;
            }
			/// <summary>
			/// Cluster6Coupling3 maps to 14 + 8 + 2 = 24.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster6Coupling3() 
            {
				this.RequestBuilder.ReadVector(30, 24, 6, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 24.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster6Coupling3(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 24, 6, vectorID, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 24.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster6Coupling3(IEnumerable<double> gainOffsetsCluster6Coupling3) 
            {	
            	this.RequestBuilder.WriteVector(30, 24, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling3);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 24.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster6Coupling3(uint vectorID, double gainOffsetsCluster6Coupling3) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 24, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling3);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 24.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster6Coupling3(IEnumerable<uint> gainOffsetsCluster6Coupling3) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 24, 6, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling3);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 24.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster6Coupling3(uint vectorID, uint gainOffsetsCluster6Coupling3) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 24, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling3);
				
                return this;
            }
			/// <summary>
			/// Cluster6Coupling4 maps to 14 + 8 + 3 = 25, the highest gain-offset identifier here.
			/// The MPO offsets go on from 26.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster6Coupling4() 
            {
				this.RequestBuilder.ReadVector(30, 25, 6, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 25.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetGainOffsetsCluster6Coupling4(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 25, 6, vectorID, 8, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 25.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster6Coupling4(IEnumerable<double> gainOffsetsCluster6Coupling4) 
            {	
            	this.RequestBuilder.WriteVector(30, 25, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling4);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 25.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetGainOffsetsCluster6Coupling4(uint vectorID, double gainOffsetsCluster6Coupling4) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 25, 6, vectorID, 8, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling4);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 25.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster6Coupling4(IEnumerable<uint> gainOffsetsCluster6Coupling4) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 25, 6, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling4);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 25.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawGainOffsetsCluster6Coupling4(uint vectorID, uint gainOffsetsCluster6Coupling4) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 25, 6, vectorID, 8, FapiParameterType.ProductInput, gainOffsetsCluster6Coupling4);
				
                return this;
            }
			/// <summary>
			/// This is the only scalar here. It uses identifier 2 and ReadScalar, so no vectorID or
			/// element count is involved.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetIsEasyFitDevice() 
            {
				// The third argument is 1 here, where every vector call passes 6.
				this.RequestBuilder.ReadScalar(30, 2, 1, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Takes a YesNoStep instead of a double, so no NumberParameter is passed. The step
			/// value itself goes to the builder.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetIsEasyFitDevice(YesNoStep isEasyFitDevice) 
            {	
            	// The explicit cast is needed because WriteScalar is given a
            	// FapiSerializer.Model.Steps.Step, not a YesNoStep.
            	this.RequestBuilder.WriteScalar(30, 2, 1, FapiParameterType.ProductInput, (FapiSerializer.Model.Steps.Step)isEasyFitDevice);
				
                return this;
            }
			/// <summary>
			/// The MPO offsets use the same call pattern as the gain offsets, but every element
			/// call passes 4 where the gain offsets pass 8. Their identifiers follow 26 + 4 ×
			/// (cluster − 1) + (coupling − 2), so Cluster1Coupling2 maps to 26.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster1Coupling2() 
            {
				// Whole-vector MPO read. The 4 takes the place that 8 holds in the gain-offset
				// reads.
				this.RequestBuilder.ReadVector(30, 26, 6, 4, FapiParameterType.ProductInput);
				
                return this;
            }
			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster1Coupling2(uint vectorID) 
            {
				// Element read for identifier 26. It passes 4 after vectorID, and the MPO element
				// setters must pass the same value.
				this.RequestBuilder.ReadVectorElement(30, 26, 6, vectorID, 4, FapiParameterType.ProductInput);
				
                return this;
            }
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster1Coupling2(IEnumerable<double> mpoOffsetsCluster1Coupling2) 
            {	
            	// Typed whole-vector MPO write. It passes the same "fix<6,0>" descriptor as the
            	// gain-offset setters, and like them passes no count.
            	this.RequestBuilder.WriteVector(30, 26, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling2);
				
                return this;
            }
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster1Coupling2(uint vectorID, double mpoOffsetsCluster1Coupling2) 
            {	
            	// Typed element write for identifier 26, with 4 passed after vectorID.
            	this.RequestBuilder.WriteVectorElement(30, 26, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling2);
				
                return this;
            }
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster1Coupling2(IEnumerable<uint> mpoOffsetsCluster1Coupling2) 
            {	
            	// Raw whole-vector write for identifier 26.
            	this.RequestBuilder.WriteRawVector(30, 26, 6, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling2);
				
                return this;
            }
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster1Coupling2(uint vectorID, uint mpoOffsetsCluster1Coupling2) 
            {	
            	// Raw element write for identifier 26. Keep the 4 here the same as in the typed
            	// element call above.
            	this.RequestBuilder.WriteRawVectorElement(30, 26, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling2);
				
                return this;
            }
			/// <summary>
			/// Cluster1Coupling3 maps to 26 + 0 + 1 = 27.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster1Coupling3() 
            {
				this.RequestBuilder.ReadVector(30, 27, 6, 4, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 27.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster1Coupling3(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 27, 6, vectorID, 4, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 27.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster1Coupling3(IEnumerable<double> mpoOffsetsCluster1Coupling3) 
            {	
            	this.RequestBuilder.WriteVector(30, 27, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling3);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 27.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster1Coupling3(uint vectorID, double mpoOffsetsCluster1Coupling3) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 27, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling3);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 27.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster1Coupling3(IEnumerable<uint> mpoOffsetsCluster1Coupling3) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 27, 6, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling3);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 27.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster1Coupling3(uint vectorID, uint mpoOffsetsCluster1Coupling3) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 27, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling3);
				
                return this;
            }
			/// <summary>
			/// Cluster1Coupling4 maps to 26 + 0 + 2 = 28.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster1Coupling4() 
            {
				this.RequestBuilder.ReadVector(30, 28, 6, 4, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Element read for identifier 28.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster1Coupling4(uint vectorID) 
            {
				this.RequestBuilder.ReadVectorElement(30, 28, 6, vectorID, 4, FapiParameterType.ProductInput);
				
                return this;
            }
			/// <summary>
			/// Typed whole-vector write for identifier 28.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster1Coupling4(IEnumerable<double> mpoOffsetsCluster1Coupling4) 
            {	
            	this.RequestBuilder.WriteVector(30, 28, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling4);
				
                return this;
            }
			/// <summary>
			/// Typed element write for identifier 28.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetMpoOffsetsCluster1Coupling4(uint vectorID, double mpoOffsetsCluster1Coupling4) 
            {	
            	this.RequestBuilder.WriteVectorElement(30, 28, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling4);
				
                return this;
            }
			/// <summary>
			/// Raw whole-vector write for identifier 28.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster1Coupling4(IEnumerable<uint> mpoOffsetsCluster1Coupling4) 
            {	
            	this.RequestBuilder.WriteRawVector(30, 28, 6, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling4);
				
                return this;
            }
			/// <summary>
			/// Raw element write for identifier 28.
			/// </summary>
			public virtual EasyFit.Communication_1_3 SetRawMpoOffsetsCluster1Coupling4(uint vectorID, uint mpoOffsetsCluster1Coupling4) 
            {	
            	this.RequestBuilder.WriteRawVectorElement(30, 28, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling4);
				
                return this;
            }
			/// <summary>
			/// Cluster2Coupling1 maps to 26 + 4 × 1 + (1 − 2) = 29, just after Cluster1Coupling4 at
			/// 28.
			/// </summary>
			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster2Coupling1() 
            {
				// Whole-vector read for identifier 29. It returns this like every other member, so
				// callers can chain further calls.
				this.RequestBuilder.ReadVector(30, 29, 6, 4, FapiParameterType.ProductInput);
				
                return this;
            }
			public virtual EasyFit.Communication_1_3 GetMpoOffsetsCluster2Coupling1(uint vectorID) 
            {
				// Element read for identifier 29, passing 4 after vectorID like the other MPO
				// element calls.
				this.RequestBuilder.ReadVectorElement(30, 29, 6, vectorID, 4, FapiParameterType.ProductInput);
				
                return this;
            }
		}
    }
}
