/*
 * Describes versions 4.0 and 5.1 of the DeviceIdentification service (service ID 0), each in three
 * matching forms: a static table of parameter descriptors, a Communication class that adds read
 * requests to a request builder, and a SettingViewer that exposes read-only accessors over a
 * FapiRequest it is given. Every parameter of this service is only read; no Set methods exist. A
 * parameter is addressed by the triple of service 0, parameter number and parameter type. That
 * triple must agree across all three forms of one version, and the two versions assign some
 * numbers to different parameters.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Derives from the configuration class of the same name. Its nested step types
    /// (ConfiguredReceiverSizeStep_4_0, IdentifiedSystemSideStep_4_0 and
    /// ConfiguredReceiverSizeStep_5_1) supply the Steps lists used by the viewers below.
    /// </summary>
    public class DeviceIdentification : FapiAccessLayer.ProductFapiConfiguration.DeviceIdentification
    {
        /// <summary>
        /// Descriptors for version 4.0. Each pairs a numeric ID (service, parameter number, type)
        /// with a named ID under DeviceIdentification, so a parameter can be found either way.
        /// Parameter numbers 0 to 10 are each used exactly once.
        /// </summary>
        public static class Parameters_4_0
        {
            /// <summary>
            /// ConfiguredReceiverSize is the only ClientOutput parameter of this service; all
            /// others are ClientOutputStatus. Changing the type here without changing it in
            /// Communication_4_0 and SettingViewer_4_0 would make the three forms disagree.
            /// </summary>
            public static readonly FapiParameter ConfiguredReceiverSize = new FapiParameter(new NumericFapiParameterID(0, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("DeviceIdentification", "ConfiguredReceiverSize"));

            /// <summary>
            /// Parameters 6 and 7 sit right after the serial number pair at 4 and 5. Like every
            /// ClientOutputStatus entry here, they are only read.
            /// </summary>
            public static readonly FapiParameter FelixSerialNumberPart1 = new FapiParameter(new NumericFapiParameterID(0, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "FelixSerialNumberPart1"));

            public static readonly FapiParameter FelixSerialNumberPart2 = new FapiParameter(new NumericFapiParameterID(0, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "FelixSerialNumberPart2"));

            public static readonly FapiParameter FirmwareSystemId = new FapiParameter(new NumericFapiParameterID(0, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "FirmwareSystemId"));

            public static readonly FapiParameter HardwareSystemId = new FapiParameter(new NumericFapiParameterID(0, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "HardwareSystemId"));

            public static readonly FapiParameter IdentifiedCompanyCode = new FapiParameter(new NumericFapiParameterID(0, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "IdentifiedCompanyCode"));

            /// <summary>
            /// In version 4.0, IdentifiedHiTypeLow is parameter 10 and IdentifiedSystemSide is
            /// parameter 3. Version 5.1 reassigns both numbers, so descriptors of one version must
            /// not be used with the other.
            /// </summary>
            public static readonly FapiParameter IdentifiedHiTypeHigh = new FapiParameter(new NumericFapiParameterID(0, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "IdentifiedHiTypeHigh"));

            public static readonly FapiParameter IdentifiedHiTypeLow = new FapiParameter(new NumericFapiParameterID(0, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "IdentifiedHiTypeLow"));

            public static readonly FapiParameter IdentifiedSystemSide = new FapiParameter(new NumericFapiParameterID(0, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "IdentifiedSystemSide"));

            public static readonly FapiParameter SerialNumberHigh = new FapiParameter(new NumericFapiParameterID(0, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "SerialNumberHigh"));

            public static readonly FapiParameter SerialNumberLow = new FapiParameter(new NumericFapiParameterID(0, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "SerialNumberLow"));

        }

        /// <summary>
        /// Ties this class to service DeviceIdentification, ID 0, version 4.0. The ID must match
        /// the first argument of every RequestBuilder call below and the IDs in Parameters_4_0.
        /// </summary>
        [ImplementsService(Name = "DeviceIdentification", ID = 0, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiAccessLayer.Fapi.Communication.Request.FapiCommunication
        {
            /// <summary>
            /// Keeps no state of its own; it only passes the builder to the base class, and the Get
            /// methods work through the base class's RequestBuilder.
            /// </summary>
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Each Get method adds one scalar read to the request being built and returns this, so
            /// reads chain. For example, GetSerialNumberHigh().GetSerialNumberLow() asks for
            /// parameters 4 and 5 on the same builder.
            /// </summary>
            public virtual DeviceIdentification.Communication_4_0 GetConfiguredReceiverSize()
            {
                // Arguments are service 0, parameter 8, the figure 3 and the type. For the numeric
                // parameters, this third figure equals the first figure of the ufix format the
                // viewer uses (e.g. 32 with ufix<32,0>), so the two must be changed together.
                RequestBuilder.ReadScalar(0, 8, 3, FapiParameterType.ClientOutput);

                return this;
            }

            public virtual DeviceIdentification.Communication_4_0 GetFelixSerialNumberPart1()
            {
                RequestBuilder.ReadScalar(0, 6, 32, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_4_0 GetFelixSerialNumberPart2()
            {
                RequestBuilder.ReadScalar(0, 7, 32, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_4_0 GetFirmwareSystemId()
            {
                // The figure 12 pairs with ufix<12,0> in SettingViewer_4_0, just as 5 and 6 in the
                // next two methods pair with ufix<5,0> and ufix<6,0>.
                RequestBuilder.ReadScalar(0, 2, 12, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_4_0 GetHardwareSystemId()
            {
                RequestBuilder.ReadScalar(0, 1, 5, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_4_0 GetIdentifiedCompanyCode()
            {
                RequestBuilder.ReadScalar(0, 0, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_4_0 GetIdentifiedHiTypeHigh()
            {
                RequestBuilder.ReadScalar(0, 9, 32, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_4_0 GetIdentifiedHiTypeLow()
            {
                // Reads parameter 10 in version 4.0. The 5.1 counterpart reads parameter 3
                // instead, and in 5.1 parameter 10 belongs to IdentifiedUniqueBrandId.
                RequestBuilder.ReadScalar(0, 10, 16, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_4_0 GetIdentifiedSystemSide()
            {
                // The figure 1 is the smallest passed in this service. The viewer reads this
                // parameter through IdentifiedSystemSideStep_4_0 rather than as a number.
                RequestBuilder.ReadScalar(0, 3, 1, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_4_0 GetSerialNumberHigh()
            {
                RequestBuilder.ReadScalar(0, 4, 32, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_4_0 GetSerialNumberLow()
            {
                RequestBuilder.ReadScalar(0, 5, 32, FapiParameterType.ClientOutputStatus);

                return this;
            }
        }

        /// <summary>
        /// Read-only view of a FapiRequest for version 4.0. Each property wraps the request with
        /// the same numeric ID that Communication_4_0 reads, so values are looked up under matching
        /// IDs.
        /// </summary>
        [ImplementsService(Name = "DeviceIdentification", ID = 0, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiAccessLayer.Fapi.SettingViewer.FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback first, while the base class takes the request first. All eleven
            /// accessors are created here once, since the properties have only getters. Only the
            /// two step accessors receive unknownStepCallback; the number accessors get a
            /// NumberParameter format instead.
            /// </summary>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Uses the ConfiguredReceiverSizeStep_4_0 list, while SettingViewer_5_1 uses
                // ConfiguredReceiverSizeStep_5_1 for the same parameter ID, so each version brings
                // its own step list.
                this.ConfiguredReceiverSize = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.DeviceIdentification.ConfiguredReceiverSizeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 8, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.DeviceIdentification.ConfiguredReceiverSizeStep_4_0.Steps), unknownStepCallback);

                // A number accessor combines the request, the parameter ID and a ufix format. The
                // format's first figure must stay equal to the third figure Communication_4_0
                // passes for the same parameter.
                this.FelixSerialNumberPart1 = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

                this.FelixSerialNumberPart2 = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

                this.FirmwareSystemId = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

                this.HardwareSystemId = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));

                this.IdentifiedCompanyCode = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<6,0>")));

                this.IdentifiedHiTypeHigh = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

                this.IdentifiedHiTypeLow = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));

                // IdentifiedSystemSide exists only in version 4.0; in 5.1 its parameter 3 holds
                // IdentifiedHiTypeLow.
                this.IdentifiedSystemSide = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.DeviceIdentification.IdentifiedSystemSideStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 3, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.DeviceIdentification.IdentifiedSystemSideStep_4_0.Steps), unknownStepCallback);

                this.SerialNumberHigh = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

                this.SerialNumberLow = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
            }

            /// <summary>
            /// Virtual, get-only properties, each returning the accessor built in the constructor.
            /// </summary>
            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.DeviceIdentification.ConfiguredReceiverSizeStep_4_0> ConfiguredReceiverSize { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor FelixSerialNumberPart1 { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor FelixSerialNumberPart2 { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor FirmwareSystemId { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor HardwareSystemId { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor IdentifiedCompanyCode { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor IdentifiedHiTypeHigh { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor IdentifiedHiTypeLow { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.DeviceIdentification.IdentifiedSystemSideStep_4_0> IdentifiedSystemSide { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor SerialNumberHigh { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor SerialNumberLow { get; }
        }

        /// <summary>
        /// Version 5.1 descriptors, with the same IDs as 4.0 except three changes: parameter 3 is
        /// now IdentifiedHiTypeLow, parameter 10 is the added IdentifiedUniqueBrandId, and
        /// IdentifiedSystemSide is absent. The table still holds eleven entries.
        /// </summary>
        public static class Parameters_5_1
        {
            public static readonly FapiParameter ConfiguredReceiverSize = new FapiParameter(new NumericFapiParameterID(0, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("DeviceIdentification", "ConfiguredReceiverSize"));

            public static readonly FapiParameter FelixSerialNumberPart1 = new FapiParameter(new NumericFapiParameterID(0, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "FelixSerialNumberPart1"));

            public static readonly FapiParameter FelixSerialNumberPart2 = new FapiParameter(new NumericFapiParameterID(0, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "FelixSerialNumberPart2"));

            public static readonly FapiParameter FirmwareSystemId = new FapiParameter(new NumericFapiParameterID(0, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "FirmwareSystemId"));

            public static readonly FapiParameter HardwareSystemId = new FapiParameter(new NumericFapiParameterID(0, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "HardwareSystemId"));

            public static readonly FapiParameter IdentifiedCompanyCode = new FapiParameter(new NumericFapiParameterID(0, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "IdentifiedCompanyCode"));

            public static readonly FapiParameter IdentifiedHiTypeHigh = new FapiParameter(new NumericFapiParameterID(0, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "IdentifiedHiTypeHigh"));

            /// <summary>
            /// Same named ID as in Parameters_4_0 but a different numeric ID (3 instead of 10), so
            /// a lookup by name gives a version-dependent number.
            /// </summary>
            public static readonly FapiParameter IdentifiedHiTypeLow = new FapiParameter(new NumericFapiParameterID(0, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "IdentifiedHiTypeLow"));

            public static readonly FapiParameter IdentifiedUniqueBrandId = new FapiParameter(new NumericFapiParameterID(0, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "IdentifiedUniqueBrandId"));

            public static readonly FapiParameter SerialNumberHigh = new FapiParameter(new NumericFapiParameterID(0, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "SerialNumberHigh"));

            public static readonly FapiParameter SerialNumberLow = new FapiParameter(new NumericFapiParameterID(0, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("DeviceIdentification", "SerialNumberLow"));

        }

        /// <summary>
        /// Mirrors Communication_4_0 method for method, except that GetIdentifiedUniqueBrandId
        /// replaces GetIdentifiedSystemSide and GetIdentifiedHiTypeLow reads parameter 3. It is a
        /// separate type, not a subclass, so chained calls stay typed to version 5.1.
        /// </summary>
        [ImplementsService(Name = "DeviceIdentification", ID = 0, Version = "5.1", IsReleased = true)]
        public class Communication_5_1 : FapiAccessLayer.Fapi.Communication.Request.FapiCommunication
        {
            public Communication_5_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual DeviceIdentification.Communication_5_1 GetConfiguredReceiverSize()
            {
                RequestBuilder.ReadScalar(0, 8, 3, FapiParameterType.ClientOutput);

                return this;
            }

            public virtual DeviceIdentification.Communication_5_1 GetFelixSerialNumberPart1()
            {
                RequestBuilder.ReadScalar(0, 6, 32, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_5_1 GetFelixSerialNumberPart2()
            {
                RequestBuilder.ReadScalar(0, 7, 32, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_5_1 GetFirmwareSystemId()
            {
                RequestBuilder.ReadScalar(0, 2, 12, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_5_1 GetHardwareSystemId()
            {
                RequestBuilder.ReadScalar(0, 1, 5, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_5_1 GetIdentifiedCompanyCode()
            {
                RequestBuilder.ReadScalar(0, 0, 6, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_5_1 GetIdentifiedHiTypeHigh()
            {
                RequestBuilder.ReadScalar(0, 9, 32, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_5_1 GetIdentifiedHiTypeLow()
            {
                RequestBuilder.ReadScalar(0, 3, 16, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_5_1 GetIdentifiedUniqueBrandId()
            {
                // The figure 8 pairs with ufix<8,0> for IdentifiedUniqueBrandId in
                // SettingViewer_5_1.
                RequestBuilder.ReadScalar(0, 10, 8, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_5_1 GetSerialNumberHigh()
            {
                RequestBuilder.ReadScalar(0, 4, 32, FapiParameterType.ClientOutputStatus);

                return this;
            }

            public virtual DeviceIdentification.Communication_5_1 GetSerialNumberLow()
            {
                RequestBuilder.ReadScalar(0, 5, 32, FapiParameterType.ClientOutputStatus);

                return this;
            }
        }

        /// <summary>
        /// Version 5.1 viewer, built the same way as SettingViewer_4_0. Here only
        /// ConfiguredReceiverSize is a step accessor, so unknownStepCallback reaches just that
        /// accessor and the base class.
        /// </summary>
        [ImplementsService(Name = "DeviceIdentification", ID = 0, Version = "5.1", IsReleased = true)]
        public class SettingViewer_5_1 : FapiAccessLayer.Fapi.SettingViewer.FapiSettingViewer
        {
            public SettingViewer_5_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // ConfiguredReceiverSizeStep_5_1 is the only version-specific step type this
                // viewer needs.
                this.ConfiguredReceiverSize = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.DeviceIdentification.ConfiguredReceiverSizeStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 8, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.DeviceIdentification.ConfiguredReceiverSizeStep_5_1.Steps), unknownStepCallback);

                this.FelixSerialNumberPart1 = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

                this.FelixSerialNumberPart2 = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

                this.FirmwareSystemId = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<12,0>")));

                this.HardwareSystemId = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<5,0>")));

                this.IdentifiedCompanyCode = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<6,0>")));

                this.IdentifiedHiTypeHigh = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

                // Reads parameter 3, where SettingViewer_4_0 reads parameter 10 for the same
                // property name. Keep this in step with Parameters_5_1 and Communication_5_1.
                this.IdentifiedHiTypeLow = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<16,0>")));

                // Parameter 10 with ufix<8,0>, matching the figure 8 that Communication_5_1 passes
                // for it.
                this.IdentifiedUniqueBrandId = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));

                this.SerialNumberHigh = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));

                this.SerialNumberLow = new FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<32,0>")));
            }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.DeviceIdentification.ConfiguredReceiverSizeStep_5_1> ConfiguredReceiverSize { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor FelixSerialNumberPart1 { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor FelixSerialNumberPart2 { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor FirmwareSystemId { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor HardwareSystemId { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor IdentifiedCompanyCode { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor IdentifiedHiTypeHigh { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor IdentifiedHiTypeLow { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor IdentifiedUniqueBrandId { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor SerialNumberHigh { get; }

            public virtual FapiAccessLayer.Fapi.SettingViewer.ReadOnlyNumberParameterAccessor SerialNumberLow { get; }
        }

        /// <summary>
        /// The outer class adds no instance members; its content is the nested version types and
        /// the static Service field.
        /// </summary>
        public DeviceIdentification() { }
        /// <summary>
        /// Advertises version 5.1, the higher of the two versions described here, under the name
        /// DeviceIdentification and ID 0. The 4.0 types remain available alongside it.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("DeviceIdentification", 0, new Version("5.1"));
    }
}
