/*
 * Describes version 4.0 of service 15, "FwSystemConfiguration", as device parameters and commands
 * addressed by service ID, index and parameter type. Parameters_4_0 and Commands_4_0 hold static
 * identifiers. Communication_4_0 queues reads, writes and commands on an IFapiRequestBuilder
 * through chainable calls. SettingViewer_4_0 reads the same items back out of a FapiRequest
 * through typed read-only accessors. The same indices, types and ufix formats are written out
 * separately in each of these places, so changing one item means editing every copy.
 */
using System;
using System.Numerics;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace FapiAccessLayer.ProductFapiService
{
    public class FwSystemConfiguration : ProductFapiConfiguration.FwSystemConfiguration
    {
        public FwSystemConfiguration()
        {
        }

        
        /// <summary>
        /// The name, ID 15 and version "4.0" here repeat the values in both ImplementsService
        /// attributes and the service number in every numeric ID in this class, so they must change
        /// together.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("FwSystemConfiguration", 15u, new System.Version("4.0"));

        /// <summary>
        /// Each field pairs a numeric ID (service, index, type) with a named ID (service name,
        /// parameter name). The static constructor sets all seven fields before any of them can be
        /// read.
        /// </summary>
        public static class Parameters_4_0
        {
            public static readonly FapiParameter ActiveFapiRuleset;
            public static readonly FapiParameter BrandIdentifier;
            public static readonly FapiParameter FapiTransactionCounter;
            public static readonly FapiParameter LoadCfgSectionOk;
            public static readonly FapiParameter LoadHpSectionOk;
            public static readonly FapiParameter LoadTrimSectionOk;
            public static readonly FapiParameter SystemOperationTime;

            static Parameters_4_0()
            {
                // An index alone does not identify a parameter. BrandIdentifier and
                // SystemOperationTime both use index 0, and only their types, ClientInput and
                // ClientOutputStatus, tell them apart.
                ActiveFapiRuleset = new FapiParameter(new NumericFapiParameterID(15, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "ActiveFapiRuleset"));
                BrandIdentifier = new FapiParameter(new NumericFapiParameterID(15, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("FwSystemConfiguration", "BrandIdentifier"));
                FapiTransactionCounter = new FapiParameter(new NumericFapiParameterID(15, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "FapiTransactionCounter"));
                LoadCfgSectionOk = new FapiParameter(new NumericFapiParameterID(15, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "LoadCfgSectionOk"));
                LoadHpSectionOk = new FapiParameter(new NumericFapiParameterID(15, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "LoadHpSectionOk"));
                LoadTrimSectionOk = new FapiParameter(new NumericFapiParameterID(15, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "LoadTrimSectionOk"));
                SystemOperationTime = new FapiParameter(new NumericFapiParameterID(15, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "SystemOperationTime"));
            }
        }


        /// <summary>
        /// Each factory returns a new tuple of a command ID and an empty parameter list. The
        /// indices 0, 1 and 2 match the ones used by the Send...Command methods and the viewer's
        /// command accessors.
        /// </summary>
        public static class Commands_4_0
        {
            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> FapiRulesetApplyAllCommand() 
            {
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 0), new FapiCommandParameters(
                ));
            }

            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> ResetSystemOperationTimeCommand() 
            {
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 1), new FapiCommandParameters(
                ));
            }

            public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> ErrorLogResetCommand() 
            {
                return new System.Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 2), new FapiCommandParameters(
                ));
            }
        }

        
        /// <summary>
        /// Each method hands one read, write or command to the request builder given to the
        /// constructor and returns the same instance. This lets calls chain into one request, e.g.
        /// GetBrandIdentifier().GetSystemOperationTime().SendErrorLogResetCommand().
        /// </summary>
        [ImplementsService(
            Name = "FwSystemConfiguration",
            ID = 15,
            Version = "4.0",
            IsReleased = true)]
        public class Communication_4_0 : FapiCommunication
        {
            public Communication_4_0(
                IFapiRequestBuilder fapiRequestBuilder)
                    : base(fapiRequestBuilder)
            {
            }

            public virtual Communication_4_0 GetActiveFapiRuleset()
            {
                // The arguments are service, index, a size value and type. Across this class the
                // size value equals the first number of the ufix format the viewer uses (6, 16,
                // 32) and is 1 for the yes/no flags. Here it is 2 for a value the viewer decodes
                // as an ActiveFapiRulesetStep_4_0 step.
                RequestBuilder.ReadScalar(15u, 2u, 2u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetBrandIdentifier() 
            {
                RequestBuilder.ReadScalar(15u, 0u, 6u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_4_0 SetBrandIdentifier(double brandIdentifier) 
            {
                // The double is passed together with the ufix<6,0> number format, the same format
                // the viewer decodes BrandIdentifier with.
                RequestBuilder.WriteScalar(15u, 0u, 6u, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), brandIdentifier);
                return this;
            }

            public virtual Communication_4_0 SetRawBrandIdentifier(uint brandIdentifier) 
            {
                // Unlike SetBrandIdentifier, no number format is passed: the uint goes to
                // WriteRawScalar as it is, with the same index, size 6 and ClientInput type.
                RequestBuilder.WriteRawScalar(15u, 0u, 6u, FapiParameterType.ClientInput, brandIdentifier);
                return this;
            }

            public virtual Communication_4_0 GetFapiTransactionCounter() 
            {
                // A size of 16 matches the ufix<16,0> format the viewer uses for this counter.
                RequestBuilder.ReadScalar(15u, 1u, 16u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetLoadCfgSectionOk()
            {
                // Each load flag is read with size 1, matching the YesNoStep table the viewer
                // decodes it with.
                RequestBuilder.ReadScalar(15u, 3u, 1u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetLoadHpSectionOk()
            {
                RequestBuilder.ReadScalar(15u, 4u, 1u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetLoadTrimSectionOk()
            {
                RequestBuilder.ReadScalar(15u, 5u, 1u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetSystemOperationTime() 
            {
                // Index 0 is shared with BrandIdentifier. The ClientOutputStatus type selects this
                // parameter, and size 32 matches its ufix<32,0> format.
                RequestBuilder.ReadScalar(15u, 0u, 32u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 SendFapiRulesetApplyAllCommand()
            {
                // Command 0 is sent with an empty FapiCommandParameters, the same ID and parameter
                // list that FapiRulesetApplyAllCommand returns.
                RequestBuilder.SendCommand(15u, 0u, new FapiCommandParameters(
                ));
                return this;
            }

            public virtual Communication_4_0 SendResetSystemOperationTimeCommand()
            {
                // Command 1 matches ResetSystemOperationTimeCommand and the viewer's
                // ResetSystemOperationTime accessor.
                RequestBuilder.SendCommand(15u, 1u, new FapiCommandParameters(
                ));
                return this;
            }

            public virtual Communication_4_0 SendErrorLogResetCommand()
            {
                // Command 2 matches ErrorLogResetCommand and the viewer's ErrorLogReset accessor.
                RequestBuilder.SendCommand(15u, 2u, new FapiCommandParameters(
                ));
                return this;
            }
        }

        
        /// <summary>
        /// The constructor builds every accessor once over the given FapiRequest, each bound to one
        /// numeric ID. The private setters keep them fixed afterwards.
        /// </summary>
        [ImplementsService(
            Name = "FwSystemConfiguration",
            ID = 15,
            Version = "4.0",
            IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            /// <summary>
            /// This constructor takes the callback first and the request second, but passes them to
            /// the base class in the opposite order.
            /// </summary>
            public SettingViewer_4_0(
                IUnknownStepCallback unknownStepCallback,
                DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                    : base(fapiRequest, unknownStepCallback)
            {

                // Step accessors get the table of allowed steps plus unknownStepCallback. Number
                // accessors below get a ufix format instead and no callback.
                ActiveFapiRuleset = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.FwSystemConfiguration.ActiveFapiRulesetStep_4_0>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15u, 2u, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.FwSystemConfiguration.ActiveFapiRulesetStep_4_0.Steps), unknownStepCallback);

                BrandIdentifier = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15u, 0u, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));

                FapiTransactionCounter = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15u, 1u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));

                // The three load flags at indices 3, 4 and 5 all decode against YesNoStep.Steps.
                LoadCfgSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15u, 3u, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);

                LoadHpSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15u, 4u, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);

                LoadTrimSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15u, 5u, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);

                SystemOperationTime = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15u, 0u, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

                // Command accessors use the Command parameter type. This keeps their indices 0, 1
                // and 2 separate from the parameters that share those indices.
                ErrorLogReset = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15u, 2u, FapiParameterType.Command)));

                FapiRulesetApplyAll = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15u, 0u, FapiParameterType.Command)));

                ResetSystemOperationTime = new ReadOnlyNumberCommandParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15u, 1u, FapiParameterType.Command)));

            }

            /// <summary>
            /// This and the other properties are set only in the constructor. They are virtual, so
            /// subclasses can override them.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.FwSystemConfiguration.ActiveFapiRulesetStep_4_0> ActiveFapiRuleset
            { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor BrandIdentifier
            { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor FapiTransactionCounter
            { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadCfgSectionOk
            { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadHpSectionOk
            { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadTrimSectionOk
            { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor SystemOperationTime
            { get; private set; }
            public virtual ReadOnlyNumberCommandParameterAccessor ErrorLogReset
            { get; private set; }
            public virtual ReadOnlyNumberCommandParameterAccessor FapiRulesetApplyAll
            { get; private set; }
            public virtual ReadOnlyNumberCommandParameterAccessor ResetSystemOperationTime
            { get; private set; }
        }
    }
}
