/*
 * Describes version 1.0 of the DigitalAssistant service (service ID 48) in three forms: a table of
 * parameter descriptors, a Communication class that adds reads and writes to a request builder,
 * and a read-only SettingViewer over a FapiRequest. Besides scalar on/off and yes/no steps, it has
 * two vector parameters, each read whole or by element. A parameter is identified by service,
 * number and type together, so numbers 0 and 1 each name two distinct parameters here.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Derives from the configuration class of the same name. The step types used here come from
    /// ProductFapiConfiguration.CommonTypes rather than from service-specific nested types.
    /// </summary>
    public class DigitalAssistant : FapiAccessLayer.ProductFapiConfiguration.DigitalAssistant
    {
        /// <summary>
        /// Six descriptors. Parameter numbers repeat across types (0 as ClientOutput and
        /// ClientInput, 1 as ClientInput and ClientOutputStatus), so any lookup must compare the
        /// type as well as the number.
        /// </summary>
        public static class Parameters_1_0
        {
            public static readonly FapiParameter DigitalAssistantAllowed = new FapiParameter(new NumericFapiParameterID(48, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("DigitalAssistant", "DigitalAssistantAllowed"));

            /// <summary>
            /// Shares number 0 with DigitalAssistantEnable but differs in type. Communication_1_0
            /// only reads this one, while it both reads and writes the other.
            /// </summary>
            public static readonly FapiParameter DigitalAssistantAvailable = new FapiParameter(new NumericFapiParameterID(48, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("DigitalAssistant", "DigitalAssistantAvailable"));

            public static readonly FapiParameter DigitalAssistantEnable = new FapiParameter(new NumericFapiParameterID(48, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("DigitalAssistant", "DigitalAssistantEnable"));

            public static readonly FapiParameter DigitalAssistantGuid = new FapiParameter(new NumericFapiParameterID(48, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("DigitalAssistant", "DigitalAssistantGuid"));

            public static readonly FapiParameter DigitalAssistantSettingsChanged = new FapiParameter(new NumericFapiParameterID(48, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("DigitalAssistant", "DigitalAssistantSettingsChanged"));

            public static readonly FapiParameter FourBandLevelMeter = new FapiParameter(new NumericFapiParameterID(48, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DigitalAssistant", "FourBandLevelMeter"));

        }

        /// <summary>
        /// Each Get adds a read and each Set adds a write to the request being built, and every
        /// method returns this for chaining. Writes exist only for the ProductInput and ClientInput
        /// parameters; the ClientOutput and ClientOutputStatus ones have Get methods only.
        /// </summary>
        [ImplementsService(Name = "DigitalAssistant", ID = 48, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiAccessLayer.Fapi.Communication.Request.FapiCommunication
        {
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual DigitalAssistant.Communication_1_0 GetDigitalAssistantAllowed()
            {
                RequestBuilder.ReadScalar(48, 3, 1, FapiParameterType.ProductInput);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 SetDigitalAssistantAllowed(ProductFapiConfiguration.CommonTypes.YesNoLowercaseStep digitalAssistantAllowed)
            {
                // Passes the step object itself as the value. The step type each Set accepts
                // matches the accessor type in SettingViewer_1_0: YesNoLowercaseStep here,
                // OnOffLowercaseStep for the ClientInput switches.
                RequestBuilder.WriteScalar(48, 3, 1, FapiParameterType.ProductInput, digitalAssistantAllowed);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 GetDigitalAssistantAvailable()
            {
                RequestBuilder.ReadScalar(48, 0, 1, FapiParameterType.ClientOutput);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 GetDigitalAssistantEnable()
            {
                RequestBuilder.ReadScalar(48, 0, 1, FapiParameterType.ClientInput);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 SetDigitalAssistantEnable(ProductFapiConfiguration.CommonTypes.OnOffLowercaseStep digitalAssistantEnable)
            {
                RequestBuilder.WriteScalar(48, 0, 1, FapiParameterType.ClientInput, digitalAssistantEnable);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 GetDigitalAssistantGuid()
            {
                // Whole-vector read. The figure 8 matches the viewer's ufix<8,0> format, and 16 is
                // passed again, next to vectorID, by the single-element read and write below.
                RequestBuilder.ReadVector(48, 2, 8, 16, FapiParameterType.ClientInput);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 GetDigitalAssistantGuid(uint vectorID)
            {
                // Reads the one element chosen by vectorID, which is passed straight to the
                // builder with no range check here.
                RequestBuilder.ReadVectorElement(48, 2, 8, vectorID, 16, FapiParameterType.ClientInput);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 SetDigitalAssistantGuid(IEnumerable<double> digitalAssistantGuid)
            {
                // Writes doubles converted through the ufix<8,0> format, while
                // SetRawDigitalAssistantGuid writes uint values with no format. Unlike the element
                // forms, the whole-vector writes do not pass 16.
                RequestBuilder.WriteVector(48, 2, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), digitalAssistantGuid);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 SetDigitalAssistantGuid(uint vectorID, double digitalAssistantGuid)
            {
                RequestBuilder.WriteVectorElement(48, 2, 8, vectorID, 16, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), digitalAssistantGuid);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 SetRawDigitalAssistantGuid(IEnumerable<uint> digitalAssistantGuid)
            {
                RequestBuilder.WriteRawVector(48, 2, 8, FapiParameterType.ClientInput, digitalAssistantGuid);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 SetRawDigitalAssistantGuid(uint vectorID, uint digitalAssistantGuid)
            {
                // Raw element write: vectorID selects the element, and the uint goes to the
                // builder without a NumberParameter.
                RequestBuilder.WriteRawVectorElement(48, 2, 8, vectorID, 16, FapiParameterType.ClientInput, digitalAssistantGuid);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 GetDigitalAssistantSettingsChanged()
            {
                RequestBuilder.ReadScalar(48, 1, 1, FapiParameterType.ClientInput);

                return this;
            }

            /// <summary>
            /// Written with an OnOffLowercaseStep like DigitalAssistantEnable; the two differ only
            /// in parameter number, 1 versus 0.
            /// </summary>
            public virtual DigitalAssistant.Communication_1_0 SetDigitalAssistantSettingsChanged(ProductFapiConfiguration.CommonTypes.OnOffLowercaseStep digitalAssistantSettingsChanged)
            {
                RequestBuilder.WriteScalar(48, 1, 1, FapiParameterType.ClientInput, digitalAssistantSettingsChanged);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 GetFourBandLevelMeter()
            {
                // Same layout as the GUID read, but with 4 in place of 16 and type
                // ClientOutputStatus. The viewer uses ufix<8,3> for this vector rather than the
                // GUID's ufix<8,0>.
                RequestBuilder.ReadVector(48, 1, 8, 4, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DigitalAssistant.Communication_1_0 GetFourBandLevelMeter(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(48, 1, 8, vectorID, 4, FapiParameterType.ClientOutputStatus);

                return this;
            }
        }

        /// <summary>
        /// Every accessor is read-only, including those for parameters Communication_1_0 can write.
        /// Only the four step accessors receive unknownStepCallback.
        /// </summary>
        [ImplementsService(Name = "DigitalAssistant", ID = 48, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiAccessLayer.Fapi.SettingViewer.FapiSettingViewer
        {
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                this.DigitalAssistantAllowed = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.CommonTypes.YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(48, 3, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.CommonTypes.YesNoLowercaseStep.Steps), unknownStepCallback);

                this.DigitalAssistantAvailable = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.CommonTypes.YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(48, 0, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.CommonTypes.YesNoLowercaseStep.Steps), unknownStepCallback);

                this.DigitalAssistantEnable = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.CommonTypes.OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(48, 0, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.CommonTypes.OnOffLowercaseStep.Steps), unknownStepCallback);

                // Vector accessors take a NumberParameter format and no callback; the GUID and the
                // level meter use different formats over the same figure 8.
                this.DigitalAssistantGuid = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(48, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));

                this.DigitalAssistantSettingsChanged = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.CommonTypes.OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(48, 1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.CommonTypes.OnOffLowercaseStep.Steps), unknownStepCallback);

                this.FourBandLevelMeter = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(48, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,3>")));
            }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.CommonTypes.YesNoLowercaseStep> DigitalAssistantAllowed { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.CommonTypes.YesNoLowercaseStep> DigitalAssistantAvailable { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.CommonTypes.OnOffLowercaseStep> DigitalAssistantEnable { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberVectorParameterAccessor DigitalAssistantGuid { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.CommonTypes.OnOffLowercaseStep> DigitalAssistantSettingsChanged { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberVectorParameterAccessor FourBandLevelMeter { get; }
        }

        public DigitalAssistant() { }
        /// <summary>
        /// Advertises version 1.0 under the name DigitalAssistant and ID 48, matching the
        /// ImplementsService attributes on both nested classes.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("DigitalAssistant", 48, new Version("1.0"));
    }
}
