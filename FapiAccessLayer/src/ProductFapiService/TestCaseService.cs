/*
 * Describes version 1.0 of TestCaseService, ID 222, which has a single client-input step
 * parameter, ClientTestCase, of type ClientTestCaseStep_1_0. Communication_1_0 adds a read or a
 * write of it to a chained request builder, and SettingViewer_1_0 reads it from a received
 * FapiRequest through a step accessor. The service ID, the parameter ID 0 and the 3 passed to the
 * builder are repeated as literals and must agree across the three classes.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class TestCaseService : FapiAccessLayer.ProductFapiConfiguration.TestCaseService
    {

        public TestCaseService()
        {
        }

        /// <summary>
        /// 222 must match the ID in the ImplementsService attributes and in every
        /// NumericFapiParameterID below.
        /// </summary>
        public static readonly FapiServiceVersion Service
            = new FapiServiceVersion("TestCaseService", 222, new System.Version("1.0"));

        public static class Parameters_1_0
        {
            public static readonly FapiParameter ClientTestCase
                = new FapiParameter(
                    new NumericFapiParameterID(222, 0, FapiParameterType.ClientInput),
                    new NamedFapiParameterID("TestCaseService", "ClientTestCase"));
        }


        [ImplementsService(Name = "TestCaseService", ID = 222, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiCommunication
        {
            // Step interface
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            public virtual TestCaseService.Communication_1_0 GetClientTestCase()
            {
                // Returns this so that more reads or writes can follow on the same RequestBuilder.
                RequestBuilder.ReadScalar(222, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            public virtual TestCaseService.Communication_1_0 SetClientTestCase(ClientTestCaseStep_1_0 clientTestCase)
            {
                RequestBuilder.WriteScalar(222, 0, 3, FapiParameterType.ClientInput, clientTestCase);
                return this;
            }

        }

        [ImplementsService(Name = "TestCaseService", ID = 222, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {

            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // ClientTestCaseStep_1_0.Steps gives the accessor the step values to match
                // against; the callback is the same one handed to the base constructor.
                ClientTestCase 
                    = new ReadOnlyStepParameterAccessor<ClientTestCaseStep_1_0>(
                        new FapiRequestParameterAccessor(fapiRequest, 
                            new NumericFapiParameterID(222, 0, FapiParameterType.ClientInput), 
                            ClientTestCaseStep_1_0.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<ClientTestCaseStep_1_0> ClientTestCase { get; }

        }

    }
}
