/*
 * Declares version 1.0 of service 17, "HeadsetMode", with no parameters or commands. The parameter
 * table, communication class and setting viewer only carry the service name, ID and version.
 */
using System;
using System.Numerics;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace FapiAccessLayer.ProductFapiService
{
    public class HeadsetMode : ProductFapiConfiguration.HeadsetMode
    {
        public HeadsetMode()
        {
        }

        
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("HeadsetMode", 17u, new System.Version("1.0"));

        /// <summary>
        /// The static constructor has nothing to set because no parameters are declared.
        /// </summary>
        public static class Parameters_1_0
        {
            static Parameters_1_0()
            {
            }
        }

        
        [ImplementsService(
            Name = "HeadsetMode",
            ID = 17,
            Version = "1.0",
            IsReleased = true)]
        public class Communication_1_0 : FapiCommunication
        {
            /// <summary>
            /// Only passes the request builder to the base class. There are no read, write or
            /// command methods to chain.
            /// </summary>
            public Communication_1_0(
                IFapiRequestBuilder fapiRequestBuilder)
                    : base(fapiRequestBuilder)
            {
            }
        }

        
        [ImplementsService(
            Name = "HeadsetMode",
            ID = 17,
            Version = "1.0",
            IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// The request and callback go to the base class in swapped order, and no accessors are
            /// built.
            /// </summary>
            public SettingViewer_1_0(
                IUnknownStepCallback unknownStepCallback,
                DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                    : base(fapiRequest, unknownStepCallback)
            {

            }

        }
    }
}
