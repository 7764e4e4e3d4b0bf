#pragma warning disable 1591

namespace FapiAccessLayer.ProductFapiService
{
	using global::System;
	using System.Collections.Generic;
	using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

	/// <summary>The product IBS_DEVICE_P2M</summary>
	public partial class EasyFit : global::FapiAccessLayer.ProductFapiConfiguration.EasyFit
	{
		/// <summary>Communication between GERA and device for the branch develop</summary>
		public partial class Communication_1_4 : FapiCommunication
		{
			/// <summary>Access 11/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 2</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster3Coupling2(uint vectorID, double gainOffsetsCluster3Coupling2)
			{
				// Element writes pass vectorID before the 8 and take the "fix<6,0>"
				// NumberParameter that converts the double. vectorID is not range checked here, so
				// a value beyond the vector is passed on as it is.
				RequestBuilder.WriteVectorElement(30, 11, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling2);
				// The methods are virtual, so a derived communication class can override one
				// access while keeping all the others.
				return this;
			}
			/// <summary>Access 11/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 2 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster3Coupling2(IEnumerable<uint> gainOffsetsCluster3Coupling2)
			{
				// Raw writes take uint values and no NumberParameter, so each number must already
				// be in the encoded form the device stores. The "fix<6,0>" conversion used by the
				// double overloads is skipped entirely.
				RequestBuilder.WriteRawVector(30, 11, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster3Coupling2);
				return this;
			}
			/// <summary>Access 11/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 2 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster3Coupling2(uint vectorID, uint gainOffsetsCluster3Coupling2)
			{
				// This uses the same access and the same 8 as the converted element write, but
				// without the number format. A call with two uints resolves to this overload,
				// while a uint sequence resolves to the whole-vector raw write.
				RequestBuilder.WriteRawVectorElement(30, 11, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster3Coupling2);
				return this;
			}
			/// <summary>Access 12/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 3</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster3Coupling3()
			{
				// Gain offset access numbers rise by one per coupling and by four per cluster,
				// from 11 for Cluster 3 Coupling 2 up to 25 for Cluster 6 Coupling 4. For example,
				// Cluster 5 Coupling 3 is 11 + 2*4 + 1 = 20, which is the access
				// GetGainOffsetsCluster5Coupling3 reads.
				RequestBuilder.ReadVector(30, 12, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				// Every method returns this, so several reads and writes can be chained on one
				// Communication_1_4 instance.
				return this;
			}
			/// <summary>Access 12/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 3</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster3Coupling3(uint vectorID)
			{
				// The element read names the same access and the same 8 as the whole-vector read
				// above. Only vectorID selects which element is read.
				RequestBuilder.ReadVectorElement(30, 12, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 12/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 3</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster3Coupling3(IEnumerable<double> gainOffsetsCluster3Coupling3)
			{
				// A whole-vector write is given no element count, so the sequence alone decides
				// how many values are written. Nothing here checks that it holds 8 values to match
				// the reads. A null sequence is passed on unchecked.
				RequestBuilder.WriteVector(30, 12, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling3);
				return this;
			}
			/// <summary>Access 12/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 3</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster3Coupling3(uint vectorID, double gainOffsetsCluster3Coupling3)
			{
				// 30 and ProductInput are the same on every access in this class. Only the access
				// number, the 6 or 1, and the 8 or 4 vary, so editing one of those changes which
				// setting a method reaches.
				RequestBuilder.WriteVectorElement(30, 12, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling3);
				return this;
			}
			/// <summary>Access 12/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 3 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster3Coupling3(IEnumerable<uint> gainOffsetsCluster3Coupling3)
			{
				// Raw whole-vector write for access 12. It has neither the 8 nor a format, so the
				// caller's uint sequence supplies both the count and the encoding.
				RequestBuilder.WriteRawVector(30, 12, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster3Coupling3);
				return this;
			}
			/// <summary>Access 12/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 3 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster3Coupling3(uint vectorID, uint gainOffsetsCluster3Coupling3)
			{
				// Raw element write for access 12. It keeps the same 8 as the converted element
				// write at 60, so both write into the same vector.
				RequestBuilder.WriteRawVectorElement(30, 12, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster3Coupling3);
				return this;
			}
			/// <summary>Access 13/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 4</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster3Coupling4()
			{
				// Access 13 completes Cluster 3 with Coupling 4. The next access, 14, starts
				// Cluster 4 at Coupling 1.
				RequestBuilder.ReadVector(30, 13, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 13/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 4</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster3Coupling4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 13, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 13/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 4</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster3Coupling4(IEnumerable<double> gainOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteVector(30, 13, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling4);
				return this;
			}
			/// <summary>Access 13/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 4</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster3Coupling4(uint vectorID, double gainOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 13, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster3Coupling4);
				return this;
			}
			/// <summary>Access 13/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 4 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster3Coupling4(IEnumerable<uint> gainOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteRawVector(30, 13, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster3Coupling4);
				return this;
			}
			/// <summary>Access 13/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 3 Coupling 4 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster3Coupling4(uint vectorID, uint gainOffsetsCluster3Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 13, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster3Coupling4);
				return this;
			}
			/// <summary>Access 14/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 1</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster4Coupling1()
			{
				// Cluster 4 is the first cluster here that covers all four couplings, with
				// accesses 14 to 17. Cluster 3 starts at Coupling 2 with access 11.
				RequestBuilder.ReadVector(30, 14, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 14/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 1</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster4Coupling1(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 14, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 14/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 1</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster4Coupling1(IEnumerable<double> gainOffsetsCluster4Coupling1)
			{
				// The whole-vector write for access 14 converts every double with "fix<6,0>". An
				// element the format cannot hold is handled by NumberParameter, not by this
				// method.
				RequestBuilder.WriteVector(30, 14, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling1);
				return this;
			}
			/// <summary>Access 14/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 1</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster4Coupling1(uint vectorID, double gainOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteVectorElement(30, 14, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling1);
				return this;
			}
			/// <summary>Access 14/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 1 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster4Coupling1(IEnumerable<uint> gainOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteRawVector(30, 14, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster4Coupling1);
				return this;
			}
			/// <summary>Access 14/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 1 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster4Coupling1(uint vectorID, uint gainOffsetsCluster4Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 14, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster4Coupling1);
				return this;
			}
			/// <summary>Access 15/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 2</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster4Coupling2()
			{
				// Access 15 is 14 + 1, one coupling on within Cluster 4. The 6 and the 8 are
				// unchanged from the other gain offset reads.
				RequestBuilder.ReadVector(30, 15, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 15/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 2</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster4Coupling2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 15, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 15/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 2</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster4Coupling2(IEnumerable<double> gainOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteVector(30, 15, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling2);
				return this;
			}
			/// <summary>Access 15/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 2</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster4Coupling2(uint vectorID, double gainOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 15, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling2);
				return this;
			}
			/// <summary>Access 15/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 2 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster4Coupling2(IEnumerable<uint> gainOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteRawVector(30, 15, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster4Coupling2);
				return this;
			}
			/// <summary>Access 15/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 2 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster4Coupling2(uint vectorID, uint gainOffsetsCluster4Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 15, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster4Coupling2);
				return this;
			}
			/// <summary>Access 16/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 3</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster4Coupling3()
			{
				// Access 16 is Cluster 4 Coupling 3. The whole-vector read takes the 8 in the
				// place where element calls take vectorID.
				RequestBuilder.ReadVector(30, 16, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 16/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 3</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster4Coupling3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 16, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 16/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 3</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster4Coupling3(IEnumerable<double> gainOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteVector(30, 16, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling3);
				return this;
			}
			/// <summary>Access 16/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 3</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster4Coupling3(uint vectorID, double gainOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteVectorElement(30, 16, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling3);
				return this;
			}
			/// <summary>Access 16/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 3 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster4Coupling3(IEnumerable<uint> gainOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteRawVector(30, 16, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster4Coupling3);
				return this;
			}
			/// <summary>Access 16/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 3 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster4Coupling3(uint vectorID, uint gainOffsetsCluster4Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 16, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster4Coupling3);
				return this;
			}
			/// <summary>Access 17/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 4</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster4Coupling4()
			{
				// Access 17 ends Cluster 4. With 11 + 1*4 + 2 = 17, Cluster 4 Coupling 4 fits the
				// same step of four per cluster.
				RequestBuilder.ReadVector(30, 17, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 17/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 4</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster4Coupling4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 17, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 17/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 4</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster4Coupling4(IEnumerable<double> gainOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteVector(30, 17, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling4);
				return this;
			}
			/// <summary>Access 17/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 4</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster4Coupling4(uint vectorID, double gainOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 17, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster4Coupling4);
				return this;
			}
			/// <summary>Access 17/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 4 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster4Coupling4(IEnumerable<uint> gainOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteRawVector(30, 17, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster4Coupling4);
				return this;
			}
			/// <summary>Access 17/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 4 Coupling 4 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster4Coupling4(uint vectorID, uint gainOffsetsCluster4Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 17, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster4Coupling4);
				return this;
			}
			/// <summary>Access 18/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 1</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster5Coupling1()
			{
				// Cluster 5 starts at 18, four above Cluster 4 Coupling 1 at 14.
				RequestBuilder.ReadVector(30, 18, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 18/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 1</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster5Coupling1(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 18, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 18/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 1</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster5Coupling1(IEnumerable<double> gainOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteVector(30, 18, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling1);
				return this;
			}
			/// <summary>Access 18/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 1</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster5Coupling1(uint vectorID, double gainOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteVectorElement(30, 18, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling1);
				return this;
			}
			/// <summary>Access 18/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 1 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster5Coupling1(IEnumerable<uint> gainOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteRawVector(30, 18, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster5Coupling1);
				return this;
			}
			/// <summary>Access 18/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 1 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster5Coupling1(uint vectorID, uint gainOffsetsCluster5Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 18, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster5Coupling1);
				return this;
			}
			/// <summary>Access 19/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 2</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster5Coupling2()
			{
				// Access 19 is Cluster 5 Coupling 2, computed as 11 + 2*4 + 0 = 19.
				RequestBuilder.ReadVector(30, 19, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 19/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 2</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster5Coupling2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 19, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 19/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 2</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster5Coupling2(IEnumerable<double> gainOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteVector(30, 19, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling2);
				return this;
			}
			/// <summary>Access 19/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 2</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster5Coupling2(uint vectorID, double gainOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 19, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling2);
				return this;
			}
			/// <summary>Access 19/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 2 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster5Coupling2(IEnumerable<uint> gainOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteRawVector(30, 19, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster5Coupling2);
				return this;
			}
			/// <summary>Access 19/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 2 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster5Coupling2(uint vectorID, uint gainOffsetsCluster5Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 19, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster5Coupling2);
				return this;
			}
			/// <summary>Access 20/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 3</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster5Coupling3()
			{
				// Access 20 is the worked example of the numbering: 11 + 2*4 + 1 = 20 for Cluster
				// 5 Coupling 3.
				RequestBuilder.ReadVector(30, 20, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 20/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 3</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster5Coupling3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 20, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 20/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 3</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster5Coupling3(IEnumerable<double> gainOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteVector(30, 20, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling3);
				return this;
			}
			/// <summary>Access 20/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 3</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster5Coupling3(uint vectorID, double gainOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteVectorElement(30, 20, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling3);
				return this;
			}
			/// <summary>Access 20/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 3 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster5Coupling3(IEnumerable<uint> gainOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteRawVector(30, 20, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster5Coupling3);
				return this;
			}
			/// <summary>Access 20/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 3 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster5Coupling3(uint vectorID, uint gainOffsetsCluster5Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 20, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster5Coupling3);
				return this;
			}
			/// <summary>Access 21/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 4</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster5Coupling4()
			{
				// Access 21 ends Cluster 5. The next access, 22, starts Cluster 6 at Coupling 1.
				RequestBuilder.ReadVector(30, 21, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 21/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 4</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster5Coupling4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 21, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 21/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 4</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster5Coupling4(IEnumerable<double> gainOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteVector(30, 21, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling4);
				return this;
			}
			/// <summary>Access 21/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 4</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster5Coupling4(uint vectorID, double gainOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteVectorElement(30, 21, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster5Coupling4);
				return this;
			}
			/// <summary>Access 21/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 4 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster5Coupling4(IEnumerable<uint> gainOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteRawVector(30, 21, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster5Coupling4);
				return this;
			}
			/// <summary>Access 21/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 5 Coupling 4 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster5Coupling4(uint vectorID, uint gainOffsetsCluster5Coupling4)
			{
				RequestBuilder.WriteRawVectorElement(30, 21, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster5Coupling4);
				return this;
			}
			/// <summary>Access 22/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 1</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster6Coupling1()
			{
				// Cluster 6 uses accesses 22 to 25, the last gain offsets. Numbering then
				// continues into the Mpo offsets at 26, so only the access number, and not the
				// order of methods in this file, separates the two kinds.
				RequestBuilder.ReadVector(30, 22, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 22/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 1</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster6Coupling1(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 22, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 22/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 1</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster6Coupling1(IEnumerable<double> gainOffsetsCluster6Coupling1)
			{
				RequestBuilder.WriteVector(30, 22, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling1);
				return this;
			}
			/// <summary>Access 22/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 1</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster6Coupling1(uint vectorID, double gainOffsetsCluster6Coupling1)
			{
				RequestBuilder.WriteVectorElement(30, 22, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling1);
				return this;
			}
			/// <summary>Access 22/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 1 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster6Coupling1(IEnumerable<uint> gainOffsetsCluster6Coupling1)
			{
				RequestBuilder.WriteRawVector(30, 22, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster6Coupling1);
				return this;
			}
			/// <summary>Access 22/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 1 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster6Coupling1(uint vectorID, uint gainOffsetsCluster6Coupling1)
			{
				RequestBuilder.WriteRawVectorElement(30, 22, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster6Coupling1);
				return this;
			}
			/// <summary>Access 23/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 2</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster6Coupling2()
			{
				// Access 23 is Cluster 6 Coupling 2, computed as 11 + 3*4 + 0 = 23.
				RequestBuilder.ReadVector(30, 23, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 23/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 2</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster6Coupling2(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 23, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 23/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 2</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster6Coupling2(IEnumerable<double> gainOffsetsCluster6Coupling2)
			{
				RequestBuilder.WriteVector(30, 23, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling2);
				return this;
			}
			/// <summary>Access 23/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 2</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster6Coupling2(uint vectorID, double gainOffsetsCluster6Coupling2)
			{
				RequestBuilder.WriteVectorElement(30, 23, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling2);
				return this;
			}
			/// <summary>Access 23/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 2 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster6Coupling2(IEnumerable<uint> gainOffsetsCluster6Coupling2)
			{
				RequestBuilder.WriteRawVector(30, 23, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster6Coupling2);
				return this;
			}
			/// <summary>Access 23/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 2 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster6Coupling2(uint vectorID, uint gainOffsetsCluster6Coupling2)
			{
				RequestBuilder.WriteRawVectorElement(30, 23, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster6Coupling2);
				return this;
			}
			/// <summary>Access 24/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 3</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster6Coupling3()
			{
				RequestBuilder.ReadVector(30, 24, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 24/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 3</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster6Coupling3(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 24, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 24/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 3</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster6Coupling3(IEnumerable<double> gainOffsetsCluster6Coupling3)
			{
				RequestBuilder.WriteVector(30, 24, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling3);
				return this;
			}
			/// <summary>Access 24/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 3</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster6Coupling3(uint vectorID, double gainOffsetsCluster6Coupling3)
			{
				RequestBuilder.WriteVectorElement(30, 24, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling3);
				return this;
			}
			/// <summary>Access 24/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 3 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster6Coupling3(IEnumerable<uint> gainOffsetsCluster6Coupling3)
			{
				RequestBuilder.WriteRawVector(30, 24, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster6Coupling3);
				return this;
			}
			/// <summary>Access 24/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 3 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster6Coupling3(uint vectorID, uint gainOffsetsCluster6Coupling3)
			{
				RequestBuilder.WriteRawVectorElement(30, 24, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster6Coupling3);
				return this;
			}
			/// <summary>Access 25/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 4</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster6Coupling4()
			{
				// Access 25 is the highest gain offset access: 11 + 3*4 + 2 = 25 for Cluster 6
				// Coupling 4.
				RequestBuilder.ReadVector(30, 25, 6, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 25/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 4</summary>
			public virtual Communication_1_4 GetGainOffsetsCluster6Coupling4(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(30, 25, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 25/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 4</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster6Coupling4(IEnumerable<double> gainOffsetsCluster6Coupling4)
			{
				RequestBuilder.WriteVector(30, 25, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling4);
				return this;
			}
			/// <summary>Access 25/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 4</summary>
			public virtual Communication_1_4 SetGainOffsetsCluster6Coupling4(uint vectorID, double gainOffsetsCluster6Coupling4)
			{
				// The last converted gain offset element write. Like every element write it sends
				// vectorID, the 8 and the format in that order, and that order must not change.
				RequestBuilder.WriteVectorElement(30, 25, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), gainOffsetsCluster6Coupling4);
				return this;
			}
			/// <summary>Access 25/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 4 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster6Coupling4(IEnumerable<uint> gainOffsetsCluster6Coupling4)
			{
				RequestBuilder.WriteRawVector(30, 25, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster6Coupling4);
				return this;
			}
			/// <summary>Access 25/6 of EasyFit. Gain offsets for each cluster and Coupler indipendent on the pol. for Cluster 6 Coupling 4 (raw value)</summary>
			public virtual Communication_1_4 SetRawGainOffsetsCluster6Coupling4(uint vectorID, uint gainOffsetsCluster6Coupling4)
			{
				// The last raw gain offset element write. After this point the vectors use 4
				// instead of 8.
				RequestBuilder.WriteRawVectorElement(30, 25, 6, vectorID, 8, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, gainOffsetsCluster6Coupling4);
				return this;
			}
			/// <summary>Access 2/1 of EasyFit. Is EasyFit Device</summary>
			public virtual Communication_1_4 GetIsEasyFitDevice()
			{
				// The scalar read takes no vectorID and neither 8 nor 4, unlike every vector read
				// in this class. Access 2 is numbered below the gain offsets, so it does not fit
				// the 11 to 25 pattern they follow.
				RequestBuilder.ReadScalar(30, 2, 1, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 2/1 of EasyFit. Is EasyFit Device</summary>
			public virtual Communication_1_4 SetIsEasyFitDevice(YesNoStep isEasyFitDevice)
			{
				// WriteScalar takes a Step, so the YesNoStep argument is cast explicitly. This
				// access passes 1 where every vector access passes 6, and it passes no
				// NumberParameter, so the value goes out as a step rather than a converted number.
				RequestBuilder.WriteScalar(30, 2, 1, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, (global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.Step)(isEasyFitDevice));
				return this;
			}
			/// <summary>Access 26/6 of EasyFit. Coupling 2</summary>
			public virtual Communication_1_4 GetMpoOffsetsCluster1Coupling2()
			{
				// Mpo offset accesses pass 4 where the gain offset accesses pass 8, both in the
				// whole-vector read and in every element call. A gain offset line copied into an
				// Mpo method unchanged would carry 8 into access 26.
				RequestBuilder.ReadVector(30, 26, 6, 4, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 26/6 of EasyFit. Coupling 2</summary>
			public virtual Communication_1_4 GetMpoOffsetsCluster1Coupling2(uint vectorID)
			{
				// This 4 must match the 4 in the whole-vector read of access 26 and in its element
				// writes. vectorID is passed on unchecked, as in the gain offset methods.
				RequestBuilder.ReadVectorElement(30, 26, 6, vectorID, 4, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 26/6 of EasyFit. Coupling 2</summary>
			public virtual Communication_1_4 SetMpoOffsetsCluster1Coupling2(IEnumerable<double> mpoOffsetsCluster1Coupling2)
			{
				// Like the gain offset writes, the whole-vector Mpo write passes no 4. The number
				// of values written is whatever the sequence holds, and nothing here compares it
				// with the 4 used by the reads.
				RequestBuilder.WriteVector(30, 26, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling2);
				return this;
			}
			/// <summary>Access 26/6 of EasyFit. Coupling 2</summary>
			public virtual Communication_1_4 SetMpoOffsetsCluster1Coupling2(uint vectorID, double mpoOffsetsCluster1Coupling2)
			{
				// Mpo offsets use the same "fix<6,0>" encoding as the gain offsets, so a double is
				// converted the same way for both kinds of offset.
				RequestBuilder.WriteVectorElement(30, 26, 6, vectorID, 4, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, new NumberParameter("fix<6,0>"), mpoOffsetsCluster1Coupling2);
				return this;
			}
			/// <summary>Access 26/6 of EasyFit. Coupling 2 (raw value)</summary>
			public virtual Communication_1_4 SetRawMpoOffsetsCluster1Coupling2(IEnumerable<uint> mpoOffsetsCluster1Coupling2)
			{
				// Raw whole-vector Mpo write. It takes neither the 4 nor a format, so both the
				// count and the encoding are left to the caller's sequence.
				RequestBuilder.WriteRawVector(30, 26, 6, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling2);
				return this;
			}
			/// <summary>Access 26/6 of EasyFit. Coupling 2 (raw value)</summary>
			public virtual Communication_1_4 SetRawMpoOffsetsCluster1Coupling2(uint vectorID, uint mpoOffsetsCluster1Coupling2)
			{
				// The raw element write keeps the 4 of access 26 and drops the number format, so
				// the uint goes out unconverted.
				RequestBuilder.WriteRawVectorElement(30, 26, 6, vectorID, 4, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput, mpoOffsetsCluster1Coupling2);
				return this;
			}
			/// <summary>Access 27/6 of EasyFit. Coupling 3</summary>
			public virtual Communication_1_4 GetMpoOffsetsCluster1Coupling3()
			{
				// Access 27 follows 26 with the same 6 and the same 4. The summary names only the
				// coupling, so the method name and the access number are what identify the
				// cluster.
				RequestBuilder.ReadVector(30, 27, 6, 4, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
			/// <summary>Access 27/6 of EasyFit. Coupling 3</summary>
			public virtual Communication_1_4 GetMpoOffsetsCluster1Coupling3(uint vectorID)
			{
				// Element read of access 27. vectorID comes before the 4, matching the order used
				// by access 26.
				RequestBuilder.ReadVectorElement(30, 27, 6, vectorID, 4, global::DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.FapiParameterType.ProductInput);
				return this;
			}
		}
		
	}
}


#pragma warning restore 1591
