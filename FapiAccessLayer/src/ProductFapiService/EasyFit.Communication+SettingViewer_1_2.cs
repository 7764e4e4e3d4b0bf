/*
 * EasyFit service 30, version 1.2, is covered here from two sides. Communication_1_2 builds
 * requests. Each Get, Set or Send method adds one read, write or command step for service 30 to
 * the shared RequestBuilder and returns the same instance, so a caller can chain several steps
 * onto one builder. SettingViewer_1_2 reads results. Its constructor binds every property once to
 * a single FapiRequest, pairing a parameter ID and parameter type with the number format or step
 * table that decodes it. Both sides use the same IDs and formats: parameter 47 is written with
 * fix<6,0> and exposed by the viewer as MpoOffsetsCluster6Coupling3 with fix<6,0>. A change to an
 * ID or format on one side must therefore be made on the other as well.
 */
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
	public partial class EasyFit : FapiAccessLayer.ProductFapiConfiguration.EasyFit
	{
		public partial class Communication_1_2 : FapiCommunication
		{
			#region MPO Offsets Cluster 6 Coupling 3-method(s) static
			/// <summary>
			/// Request this vector element as a number parameter.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster6Coupling3(uint vectorID)
			{
				// Adds a read of one element of parameter 47 of service 30, the ID the viewer
				// binds to MpoOffsetsCluster6Coupling3. vectorID is passed through with no range
				// check in this method, so an out-of-range index reaches RequestBuilder unchanged.
				// The fixed arguments 6 and 4 are the same ones the whole-vector read of parameter
				// 48 below passes, so keep them in step with that call.
				this.RequestBuilder.ReadVectorElement(30, 47, 6, vectorID, 4, FapiParameterType.ProductInput);
				// No value comes back from this call. The element is exposed by the viewer's
				// MpoOffsetsCluster6Coupling3 accessor, which is bound to the same ID and format.
				// Returning this lets further steps be chained onto the same builder.
				return this;
			}

			/// <summary>
			/// Overwrite vector.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster6Coupling3(IEnumerable<double> mpoOffsetsCluster6Coupling3)
			{
				// Replaces the whole vector. The doubles go to RequestBuilder together with a
				// fix<6,0> NumberParameter, so conversion to device values is done by the builder
				// with the same format the viewer decodes this parameter with. Unlike the element
				// calls, no vectorID or trailing 4 is passed. The sequence is neither copied nor
				// checked here, so an empty or null enumerable reaches the builder as given.
				this.RequestBuilder.WriteVector(30, 47, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling3);
				// Chaining return; the write is only recorded on the builder by this method.
				return this;
			}

			/// <summary>
			/// Write the vector element specified by 'vectorID'. If present, the vector in the cache is modified.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster6Coupling3(uint vectorID, double mpoOffsetsCluster6Coupling3)
			{
				// Uses the same ID, fixed arguments and format as the element read at the top of
				// this region. A value written at vectorID n and a later
				// GetMpoOffsetsCluster6Coupling3(n) therefore address the same element. The double
				// is handed over unconverted; the builder applies the fix<6,0> NumberParameter.
				this.RequestBuilder.WriteVectorElement(30, 47, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling3);
				// Returns the same instance so the element write can be followed by a read of the
				// same element in one chain.
				return this;
			}

			/// <summary>
			/// Overwrite vector with raw values.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster6Coupling3(IEnumerable<uint> mpoOffsetsCluster6Coupling3)
			{
				// The raw variant passes no NumberParameter. The uint values go to the builder as
				// already-encoded device values, so the caller must supply values in the fix<6,0>
				// encoding. A double that was converted elsewhere, or a raw value read back
				// earlier, can be written here without a second conversion.
				this.RequestBuilder.WriteRawVector(30, 47, 6, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling3);
				// Chaining return, as with the other setters.
				return this;
			}

			/// <summary>
			/// Write the vector element specified by 'vectorID' with raw values. If present, the vector in the cache is modified.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster6Coupling3(uint vectorID, uint mpoOffsetsCluster6Coupling3)
			{
				// Raw element write: same ID 47, element index and trailing 4 as the number
				// element write, but the uint is taken as the final encoded value instead of being
				// converted from a double.
				this.RequestBuilder.WriteRawVectorElement(30, 47, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling3);
				// Returns this for chaining; nothing about the written element is reported back
				// here.
				return this;
			}
			#endregion

			#region MPO Offsets Cluster 6 Coupling 4-method(s) static
			/// <summary>
			/// Request this vector as a number vector.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster6Coupling4()
			{
				// Whole-vector read of parameter 48, which the viewer exposes as
				// MpoOffsetsCluster6Coupling4. It takes no vectorID, so all elements are requested
				// in one step instead of one step per element.
				this.RequestBuilder.ReadVector(30, 48, 6, 4, FapiParameterType.ProductInput);
				// Chaining return; the vector is obtained through the viewer rather than from this
				// call.
				return this;
			}

			/// <summary>
			/// Request this vector element as a number parameter.
			/// </summary>
			public virtual EasyFit.Communication_1_2 GetMpoOffsetsCluster6Coupling4(uint vectorID)
			{
				// Element read of parameter 48. It differs from the Coupling 3 element read only
				// in the parameter ID (48 instead of 47), keeping the fixed 6 and 4 arguments.
				this.RequestBuilder.ReadVectorElement(30, 48, 6, vectorID, 4, FapiParameterType.ProductInput);
				// Returns the builder wrapper so element reads for several vectorIDs can be
				// chained.
				return this;
			}

			/// <summary>
			/// Overwrite vector.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster6Coupling4(IEnumerable<double> mpoOffsetsCluster6Coupling4)
			{
				// Whole-vector write of parameter 48 with the fix<6,0> format. That format matches
				// the viewer's decoder for MpoOffsetsCluster6Coupling4, so values written as
				// doubles come back through the viewer in the same units.
				this.RequestBuilder.WriteVector(30, 48, 6, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling4);
				// Chaining return.
				return this;
			}

			/// <summary>
			/// Write the vector element specified by 'vectorID'. If present, the vector in the cache is modified.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetMpoOffsetsCluster6Coupling4(uint vectorID, double mpoOffsetsCluster6Coupling4)
			{
				// Element write of parameter 48. vectorID picks the element and the double is
				// converted by the builder through the fix<6,0> NumberParameter passed alongside
				// it.
				this.RequestBuilder.WriteVectorElement(30, 48, 6, vectorID, 4, FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster6Coupling4);
				// Chaining return; the element write is only added to the builder.
				return this;
			}

			/// <summary>
			/// Overwrite vector with raw values.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster6Coupling4(IEnumerable<uint> mpoOffsetsCluster6Coupling4)
			{
				// Raw whole-vector write of parameter 48. No format is attached, so each uint must
				// already be a device-encoded value.
				this.RequestBuilder.WriteRawVector(30, 48, 6, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling4);
				// Chaining return.
				return this;
			}

			/// <summary>
			/// Write the vector element specified by 'vectorID' with raw values. If present, the vector in the cache is modified.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SetRawMpoOffsetsCluster6Coupling4(uint vectorID, uint mpoOffsetsCluster6Coupling4)
			{
				// Raw element write of parameter 48 at vectorID, carrying the same fixed 6 and 4
				// arguments as the number element calls of this region.
				this.RequestBuilder.WriteRawVectorElement(30, 48, 6, vectorID, 4, FapiParameterType.ProductInput, mpoOffsetsCluster6Coupling4);
				// Returns this so the raw write can be combined with other steps on the same
				// builder.
				return this;
			}
			#endregion

			#region Set EasyFit Master Gain-method(s) static
			/// <summary>
			/// Set the corrections to the MPO values to create a smooth transition from the current to the new gain setting.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SendSetEasyFitMasterGainCommand(double emgPosition)
			{
				// Unlike the parameter setters, which hand a NumberParameter to the builder, this
				// method converts emgPosition to a raw value itself, at call time, with fix<4,0>.
				// It then wraps the result in a BinaryArgument together with the constant 4.
				// fix<4,0> is the same format the viewer uses for
				// CurrentEasyFitMasterGainPosition, so a position read there can be passed back
				// here as the same double.
				var parameters = new FapiCommandParameters(
                    new BinaryArgument(new NumberParameter("fix<4,0>").ConvertDoubleToRawValue(emgPosition), 4));
                // Sends command 0 of service 30, which the viewer binds as SetEasyFitMasterGain.
                // Parameter ID 0 is also used for ClientInput and ClientOutputStatus, so the ID
                // alone does not identify this command.
                this.RequestBuilder.SendCommand(30, 0, parameters);
                
				// Chaining return; the command is only added to the builder here.
				return this;
			}
			#endregion

			#region Set EasyFit Ctrls to Default-method(s) static
			/// <summary>
			/// Set the calculated MPO offset values immediately (target_present = target) and do not recalculate them on any behaviour change.
			/// </summary>
			public virtual EasyFit.Communication_1_2 SendSetEasyFitCtrlsToDefaultCommand()
			{
				// An empty FapiCommandParameters is still created and passed, because this command
				// carries no arguments but SendCommand is given a parameters object.
				var parameters = new FapiCommandParameters();
                // Sends command 1 of service 30, matching the viewer's SetEasyFitCtrlsToDefault
                // accessor. With no arguments, repeated calls add identical steps.
                this.RequestBuilder.SendCommand(30, 1, parameters);
                
				// Returns this so the command can be chained with reads that follow it on the same
				// builder.
				return this;
			}
			#endregion

		}
		[ImplementsService(
			Name = "EasyFit",
			ID = 30,
			Version = "1.2",
			IsReleased = true)]
		public partial class SettingViewer_1_2 : FapiSettingViewer
		{
			/// <summary>
			/// Create a <see cref="SettingViewer_1_2"/> instance
			/// </summary>
			public SettingViewer_1_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
				: base (fapiRequest, unknownStepCallback)
			{
				// The base constructor gets the same two arguments in swapped order, fapiRequest
				// first. Every accessor wraps a FapiRequestParameterAccessor over that one
				// fapiRequest, so all properties read from the same request. The properties have
				// private setters and are assigned only here, so the bindings stay fixed for the
				// viewer's lifetime. CR offsets occupy ProductInput IDs 49 to 71 and use fix<6,5>,
				// while gain and MPO offsets use fix<6,0>.
				this.CrOffsetsCluster1Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 49, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				// IDs run cluster-major and coupling-minor, starting at Cluster 1 Coupling 2. For
				// CR offsets, ID = 49 + (cluster − 1) × 4 + (coupling − 1) − 1. For Cluster 1
				// Coupling 3 that is 49 + 0 + 2 − 1 = 50.
				this.CrOffsetsCluster1Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 50, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster1Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 51, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				// Cluster 2 Coupling 1 follows Cluster 1 Coupling 4 directly: 49 + 4 + 0 − 1 = 52.
				this.CrOffsetsCluster2Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 52, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster2Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 53, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster2Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 54, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster2Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 55, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				// Cluster 3 Coupling 1: 49 + 8 + 0 − 1 = 56. Each cluster adds 4 to the ID.
				this.CrOffsetsCluster3Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 56, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster3Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 57, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster3Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 58, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster3Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 59, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				// Cluster 4 Coupling 1: 49 + 12 + 0 − 1 = 60.
				this.CrOffsetsCluster4Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 60, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster4Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 61, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster4Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 62, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster4Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 63, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				// Cluster 5 Coupling 1: 49 + 16 + 0 − 1 = 64.
				this.CrOffsetsCluster5Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 64, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster5Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 65, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster5Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 66, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster5Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 67, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster6Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 68, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster6Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 69, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				this.CrOffsetsCluster6Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 70, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				// Cluster 6 Coupling 4 is the last CR offset: 49 + 20 + 3 − 1 = 71. The block
				// therefore holds 23 vectors, from 49 to 71.
				this.CrOffsetsCluster6Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 71, FapiParameterType.ProductInput), new NumberParameter("fix<6,5>")));
				// This accessor reads ClientOutputStatus 0, not a ProductInput parameter, and uses
				// the same fix<4,0> format that SendSetEasyFitMasterGainCommand encodes
				// emgPosition with. ID 0 here does not clash with ClientInput 0 or Command 0,
				// because the parameter type is part of NumericFapiParameterID.
				this.CurrentEasyFitMasterGainPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<4,0>")));
				// Step accessors decode through a step table (EasyFitClusterStep_1_2.Steps)
				// instead of a number format. They also receive unknownStepCallback, which the
				// number and command accessors are not given.
				this.EasyFitCluster = new ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), EasyFitClusterStep_1_2.Steps), unknownStepCallback);
				// ClientInput 1 is decoded with the coupling step table. Together with ClientInput
				// 0 above, these are the only ClientInput parameters bound in this constructor.
				this.EasyFitCoupling = new ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), EasyFitCouplingStep_1_2.Steps), unknownStepCallback);
				// Gain offsets occupy ProductInput IDs 3 to 25 in the same order as the CR block,
				// with ID = 3 + (cluster − 1) × 4 + (coupling − 1) − 1. Cluster 1 Coupling 2 gives
				// 3 + 0 + 1 − 1 = 3.
				this.GainOffsetsCluster1Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 3, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster1Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 4, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster1Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 5, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster 2 Coupling 1: 3 + 4 + 0 − 1 = 6.
				this.GainOffsetsCluster2Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 6, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster2Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 7, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster2Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 8, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster2Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 9, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster 3 Coupling 1: 3 + 8 + 0 − 1 = 10.
				this.GainOffsetsCluster3Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 10, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster3Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 11, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster3Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 12, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster3Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 13, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster4Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 14, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster4Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 15, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster4Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 16, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster 4 Coupling 4: 3 + 12 + 3 − 1 = 17.
				this.GainOffsetsCluster4Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 17, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster5Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 18, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster5Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 19, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster5Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 20, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster 5 Coupling 4: 3 + 16 + 3 − 1 = 21.
				this.GainOffsetsCluster5Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 21, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster6Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 22, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster6Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 23, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.GainOffsetsCluster6Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 24, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// This is the last gain offset, Cluster 6 Coupling 4: 3 + 20 + 3 − 1 = 25. The
				// next ProductInput ID, 26, starts the MPO block.
				this.GainOffsetsCluster6Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 25, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// The assignments follow property-name order, not ID order, which is why ID 2
				// appears between 25 and 26. This yes/no parameter uses the YesNoStep table and
				// the same unknownStepCallback as the other step accessors.
				this.IsEasyFitDevice = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 2, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);
				// MPO offsets occupy ProductInput IDs 26 to 48 with fix<6,0>, ID = 26 + (cluster −
				// 1) × 4 + (coupling − 1) − 1. Cluster 1 Coupling 2 gives 26.
				this.MpoOffsetsCluster1Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 26, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster1Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 27, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster1Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 28, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster 2 Coupling 1: 26 + 4 + 0 − 1 = 29.
				this.MpoOffsetsCluster2Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 29, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster2Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 30, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster2Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 31, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster2Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 32, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster 3 Coupling 1: 26 + 8 + 0 − 1 = 33.
				this.MpoOffsetsCluster3Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 33, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster3Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 34, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster3Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 35, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster3Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 36, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster 4 Coupling 1: 26 + 12 + 0 − 1 = 37.
				this.MpoOffsetsCluster4Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 37, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster4Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 38, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster4Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 39, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster4Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 40, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster 5 Coupling 1: 26 + 16 + 0 − 1 = 41.
				this.MpoOffsetsCluster5Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 41, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster5Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 42, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster5Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 43, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster5Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 44, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Cluster 6 Coupling 1: 26 + 20 + 0 − 1 = 45.
				this.MpoOffsetsCluster6Coupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 45, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				this.MpoOffsetsCluster6Coupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 46, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// ID 47 (26 + 20 + 2 − 1) with fix<6,0>. These are the ID and format the
				// Communication_1_2 methods for MPO Offsets Cluster 6 Coupling 3 read and write.
				this.MpoOffsetsCluster6Coupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 47, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// ID 48 (26 + 20 + 3 − 1) with fix<6,0>. These match the Communication_1_2 methods
				// for MPO Offsets Cluster 6 Coupling 4.
				this.MpoOffsetsCluster6Coupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 48, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
				// Command accessors carry no number format or step table. Command 1 is the one
				// SendSetEasyFitCtrlsToDefaultCommand sends.
				this.SetEasyFitCtrlsToDefault = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.Command)));
				// Command 0 is the one SendSetEasyFitMasterGainCommand sends. Its argument is
				// encoded with fix<4,0> on the sending side; this accessor is given no format.
				this.SetEasyFitMasterGain = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.Command)));
			}

			#region Cr Offset Cluster 1 Coupling 2 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster1Coupling2 { get; private set; }
			#endregion

			#region Cr Offset Cluster 1 Coupling 3 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster1Coupling3 { get; private set; }
			#endregion

			#region Cr Offset Cluster 1 Coupling 4 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster1Coupling4 { get; private set; }
			#endregion

			#region Cr Offset Cluster 2 Coupling 1 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling1 { get; private set; }
			#endregion

			#region Cr Offset Cluster 2 Coupling 2 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling2 { get; private set; }
			#endregion

			#region Cr Offset Cluster 2 Coupling 3 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling3 { get; private set; }
			#endregion

			#region Cr Offset Cluster 2 Coupling 4 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster2Coupling4 { get; private set; }
			#endregion

			#region Cr Offset Cluster 3 Coupling 1 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling1 { get; private set; }
			#endregion

			#region Cr Offset Cluster 3 Coupling 2 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling2 { get; private set; }
			#endregion

			#region Cr Offset Cluster 3 Coupling 3 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling3 { get; private set; }
			#endregion

			#region Cr Offset Cluster 3 Coupling 4 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster3Coupling4 { get; private set; }
			#endregion

			#region Cr Offset Cluster 4 Coupling 1 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster4Coupling1 { get; private set; }
			#endregion

			#region Cr Offset Cluster 4 Coupling 2 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster4Coupling2 { get; private set; }
			#endregion

			#region Cr Offset Cluster 4 Coupling 3 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster4Coupling3 { get; private set; }
			#endregion

			#region Cr Offset Cluster 4 Coupling 4 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster4Coupling4 { get; private set; }
			#endregion

			#region Cr Offset Cluster 5 Coupling 1 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster5Coupling1 { get; private set; }
			#endregion

			#region Cr Offset Cluster 5 Coupling 2 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster5Coupling2 { get; private set; }
			#endregion

			#region Cr Offset Cluster 5 Coupling 3 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster5Coupling3 { get; private set; }
			#endregion

			#region Cr Offset Cluster 5 Coupling 4 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster5Coupling4 { get; private set; }
			#endregion

			#region Cr Offset Cluster 6 Coupling 1 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling1 { get; private set; }
			#endregion

			#region Cr Offset Cluster 6 Coupling 2 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling2 { get; private set; }
			#endregion

			#region Cr Offset Cluster 6 Coupling 3 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling3 { get; private set; }
			#endregion

			#region Cr Offset Cluster 6 Coupling 4 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,5>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor CrOffsetsCluster6Coupling4 { get; private set; }
			#endregion

			#region Current EasyFit Master Gain Position static
			/// <summary>
			/// Current position of EasyFit Master Gain in EMG scale<br /><br />Data Type: Template Fix Number<fix<4,0>>
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor CurrentEasyFitMasterGainPosition { get; private set; }
			#endregion

			#region EasyFit Cluster-method(s) static
			/// <summary>
			/// Step representing the product feature behind the parameter.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_2> EasyFitCluster { get; private set; }
			#endregion

			#region EasyFit Coupling-method(s) static
			/// <summary>
			/// Step representing the product feature behind the parameter.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_2> EasyFitCoupling { get; private set; }
			#endregion

			#region Gain Offset Cluster 1 Coupling 2 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling2 { get; private set; }
			#endregion

			#region Gain Offset Cluster 1 Coupling 3 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling3 { get; private set; }
			#endregion

			#region Gain Offset Cluster 1 Coupling 4 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster1Coupling4 { get; private set; }
			#endregion

			#region Gain Offset Cluster 2 Coupling 1 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling1 { get; private set; }
			#endregion

			#region Gain Offset Cluster 2 Coupling 2 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling2 { get; private set; }
			#endregion

			#region Gain Offset Cluster 2 Coupling 3 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling3 { get; private set; }
			#endregion

			#region Gain Offset Cluster 2 Coupling 4 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster2Coupling4 { get; private set; }
			#endregion

			#region Gain Offset Cluster 3 Coupling 1 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling1 { get; private set; }
			#endregion

			#region Gain Offset Cluster 3 Coupling 2 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling2 { get; private set; }
			#endregion

			#region Gain Offset Cluster 3 Coupling 3 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling3 { get; private set; }
			#endregion

			#region Gain Offset Cluster 3 Coupling 4 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster3Coupling4 { get; private set; }
			#endregion

			#region Gain Offset Cluster 4 Coupling 1 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling1 { get; private set; }
			#endregion

			#region Gain Offset Cluster 4 Coupling 2 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling2 { get; private set; }
			#endregion

			#region Gain Offset Cluster 4 Coupling 3 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling3 { get; private set; }
			#endregion

			#region Gain Offset Cluster 4 Coupling 4 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster4Coupling4 { get; private set; }
			#endregion

			#region Gain Offset Cluster 5 Coupling 1 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling1 { get; private set; }
			#endregion

			#region Gain Offset Cluster 5 Coupling 2 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling2 { get; private set; }
			#endregion

			#region Gain Offset Cluster 5 Coupling 3 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling3 { get; private set; }
			#endregion

			#region Gain Offset Cluster 5 Coupling 4 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster5Coupling4 { get; private set; }
			#endregion

			#region Gain Offset Cluster 6 Coupling 1 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling1 { get; private set; }
			#endregion

			#region Gain Offset Cluster 6 Coupling 2 static
			/// <summary>
			/// Data Type: Vector Of Template Fix Number<fix<6,0>>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsCluster6Coupling2 { get; private set; }
			#endregion

		}

    }
}
