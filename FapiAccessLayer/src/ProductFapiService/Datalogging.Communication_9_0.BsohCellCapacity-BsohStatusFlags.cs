using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging // V900
    {
		/// <summary>
		/// Communication Interface to run and receive the provided product-specific fapi requests and responses.
		/// </summary>
		[ImplementsService(Name = "Datalogging", ID = 0x07, Version = "9.0", IsReleased = true)]
		public partial class Communication_9_0 : FapiCommunication
		{
			#region constructor

			/// <summary>
			/// All reads go through the builder passed in here. Each Get method adds one read to it
			/// and returns this, so reads can be chained, e.g.
			/// GetBsohMemo().GetBsohLastCycleCount(). The 7 passed first to every read is the
			/// service ID 0x07 from the attribute.
			/// </summary>
			public Communication_9_0(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}
			#endregion


			#region get methods

			/// <summary>
			/// Get of read only vector parameter 'BsohCellCapacity'.
			/// </summary>
			public virtual Communication_9_0 GetBsohCellCapacity()
			{
				// 69 is decimal for 0x45, the BsohCellCapacity index in Parameters_9_0. The reads
				// here use decimal while the table uses hex, so both must change together.
				RequestBuilder.ReadVector(7, 69, 16, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only vector parameter 'BsohCellCapacity'.
			/// </summary>
			public virtual Communication_9_0 GetBsohCellCapacity(uint vectorID)
			{
				// Reads the single element selected by vectorID instead of the whole vector. The
				// other arguments must stay identical to those of the whole-vector read above.
				// vectorID is passed on without any check here.
				RequestBuilder.ReadVectorElement(7, 69, 16, vectorID, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only vector parameter 'BsohChargeCurrent'.
			/// </summary>
			public virtual Communication_9_0 GetBsohChargeCurrent()
			{
				RequestBuilder.ReadVector(7, 72, 8, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only vector parameter 'BsohChargeCurrent'.
			/// </summary>
			public virtual Communication_9_0 GetBsohChargeCurrent(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 72, 8, vectorID, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only vector parameter 'BsohChargingCycle'.
			/// </summary>
			public virtual Communication_9_0 GetBsohChargingCycle()
			{
				RequestBuilder.ReadVector(7, 65, 12, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only vector parameter 'BsohChargingCycle'.
			/// </summary>
			public virtual Communication_9_0 GetBsohChargingCycle(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 65, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only parameter 'BsohConnectionErrorCount'.
			/// </summary>
			public virtual Communication_9_0 GetBsohConnectionErrorCount()
			{
				// Scalar parameters have no vectorID overload. 62 corresponds to 0x3E.
				RequestBuilder.ReadScalar(7, 62, 12, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only vector parameter 'BsohFwCycleCount'.
			/// </summary>
			public virtual Communication_9_0 GetBsohFwCycleCount()
			{
				RequestBuilder.ReadVector(7, 73, 12, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only vector parameter 'BsohFwCycleCount'.
			/// </summary>
			public virtual Communication_9_0 GetBsohFwCycleCount(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 73, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only parameter 'BsohInitialBatteryCycleCount'.
			/// </summary>
			public virtual Communication_9_0 GetBsohInitialBatteryCycleCount()
			{
				RequestBuilder.ReadScalar(7, 76, 12, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only parameter 'BsohLastCycleCount'.
			/// </summary>
			public virtual Communication_9_0 GetBsohLastCycleCount()
			{
				RequestBuilder.ReadScalar(7, 60, 12, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only vector parameter 'BsohMemo'.
			/// </summary>
			public virtual Communication_9_0 GetBsohMemo()
			{
				// 68 corresponds to 0x44. The 4 differs from the other vector reads and must match
				// this parameter alone.
				RequestBuilder.ReadVector(7, 68, 4, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only vector parameter 'BsohMemo'.
			/// </summary>
			public virtual Communication_9_0 GetBsohMemo(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(7, 68, 4, vectorID, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only parameter 'BsohPmicErrorCount'.
			/// </summary>
			public virtual Communication_9_0 GetBsohPmicErrorCount()
			{
				RequestBuilder.ReadScalar(7, 61, 12, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only parameter 'BsohRiskErrorCount'.
			/// </summary>
			public virtual Communication_9_0 GetBsohRiskErrorCount()
			{
				RequestBuilder.ReadScalar(7, 63, 12, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Get of read only vector parameter 'BsohStatusFlags'.
			/// </summary>
			public virtual Communication_9_0 GetBsohStatusFlags()
			{
				// 67 corresponds to 0x43. Unlike the other vector reads, BsohStatusFlags has no
				// single-element overload.
				RequestBuilder.ReadVector(7, 67, 15, 6, FapiParameterType.ClientOutputStatus);
				return this;
			}
			#endregion

		}

	}
}
