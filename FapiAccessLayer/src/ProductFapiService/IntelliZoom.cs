using System;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Extends the configuration-side IntelliZoom type of the same name, so this file adds only
    /// service wiring and the ID 19 / version 1.0 parameter and request definitions.
    /// </summary>
    public class IntelliZoom : FapiAccessLayer.ProductFapiConfiguration.IntelliZoom
    {
        public IntelliZoom()
        {
        }
		/// <summary>
		/// ID and version of IntelliZoom
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("IntelliZoom", 19, new Version("1.0"));

		/// <summary>
		/// Parameter identities for version 1.0; each pairs the numeric ID (service 19, index 0,
		/// ClientInput) with its readable name, and must match the index and type used by the read
		/// and write requests below.
		/// </summary>
		public static class Parameters_1_0
		{
			/// <summary>
			/// The IntelliZoomEnable identifies sending IntelliZoom update information to client. The Client to determine Display Scaling Method
			///
			/// </summary>
            public static readonly FapiParameter IntelliZoomEnable =
				new FapiParameter(new NumericFapiParameterID(FapiAccessLayer.ProductFapiService.IntelliZoom.Service.ID, 0, FapiParameterType.ClientInput), 
					new NamedFapiParameterID("IntelliZoom", "IntelliZoomEnable"));

		}

        /// <summary>
        /// The attribute repeats name, ID and version as literals, so they must be kept equal to
        /// the Service field by hand.
        /// </summary>
        [ImplementsService(Name="IntelliZoom", ID=19, Version="1.0", IsReleased=true)]
		public class Communication_1_0 : DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiCommunication
		{
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// The IntelliZoomEnable identifies sending IntelliZoom update information to client. The Client to determine Display Scaling Method
            ///
            /// </summary>
            public virtual Communication_1_0 GetIntelliZoomEnable()
			{
                // Reads index 0 of the ClientInput parameters with a width of 1, the same slot
                // that SetIntelliZoomEnable writes and the setting viewer reads back.
                RequestBuilder.ReadScalar(FapiAccessLayer.ProductFapiService.IntelliZoom.Service.ID, 0, 1, FapiParameterType.ClientInput);
				return this;
			}

            /// <summary>
            /// The IntelliZoomEnable identifies sending IntelliZoom update information to client. The Client to determine Display Scaling Method
            ///
            /// </summary>
            public virtual Communication_1_0 SetIntelliZoomEnable (DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.EnabledDisabledStep intelliZoomEnable)
			{
                // Index, width and parameter type must stay equal to GetIntelliZoomEnable or the
                // write lands in a different slot.
                RequestBuilder.WriteScalar(FapiAccessLayer.ProductFapiService.IntelliZoom.Service.ID, 0, 1, FapiParameterType.ClientInput, intelliZoomEnable);
				return this;
			}
        }
        
        [ImplementsService(Name="IntelliZoom", ID=19, Version="1.0", IsReleased=true)]
		public class SettingViewer_1_0 : DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSettingViewer
		{
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback)
			{
                // Decodes the raw value through EnabledDisabledStep.Steps; values outside that
                // step list are passed to unknownStepCallback.
                this.IntelliZoomEnable = new ReadOnlyStepParameterAccessor<DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.EnabledDisabledStep>(new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(FapiAccessLayer.ProductFapiService.IntelliZoom.Service.ID, 0, FapiParameterType.ClientInput), DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.EnabledDisabledStep.Steps), unknownStepCallback);
				}

            /// <summary>
            /// The IntelliZoomEnable identifies sending IntelliZoom update information to client. The Client to determine Display Scaling Method
            ///
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<EnabledDisabledStep> IntelliZoomEnable { get; private set; }

        }
    }
}
