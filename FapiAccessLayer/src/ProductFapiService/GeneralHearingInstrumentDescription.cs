/*
 * Maps service 16, version 3.1, which describes the hearing instrument's fitting type, shell
 * types, system side, special device words and power flags. Parameters_3_1 builds the numeric and
 * named identifier of each parameter. Communication_3_1 queues reads and writes on an
 * IFapiRequestBuilder and returns itself, so calls can be chained. SettingViewer_3_1 wraps a
 * completed FapiRequest and decodes each parameter with the same ID and with the same number
 * format or step table as the write path. No method or accessor here takes a program argument, so
 * every value is device-wide.
 */
using System;
using System.Numerics;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Service 16, version 3.1. Every numeric ID in this file starts with 16.
    /// </summary>
    public class GeneralHearingInstrumentDescription : ProductFapiConfiguration.GeneralHearingInstrumentDescription
    {
        /// <summary>
        /// The constructor is empty and this class adds no instance state; callers reach its
        /// content through the static members and the nested classes.
        /// </summary>
        public GeneralHearingInstrumentDescription()
        {
        }

        
        /// <summary>
        /// The name and ID are repeated as literals in the attributes and identifiers below, so
        /// changing this field alone leaves them unchanged. The version string "3.1" parses to
        /// major 3, minor 1.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("GeneralHearingInstrumentDescription", 16u, new System.Version("3.1"));

        /// <summary>
        /// The named IDs use the literal service string, not Service.Name, so renaming the service
        /// does not rename these parameters. Index map: 0 is the shell types, 1 the power flags, 2
        /// the fitting type, 3 the system side, 4 the ITE shell type, and 5 and 6 the special
        /// device words.
        /// </summary>
        public static class Parameters_3_1
        {
            /// <summary>
            /// These readonly fields have no initializers. The static constructor below assigns
            /// each one exactly once, and it runs before the first read of any of them.
            /// </summary>
            public static readonly FapiParameter FittingType;
            public static readonly FapiParameter HiShellType;
            public static readonly FapiParameter HiTypeSpecialDeviceHigh;
            public static readonly FapiParameter HiTypeSpecialDeviceLow;
            public static readonly FapiParameter IsSuperPowerHi;
            public static readonly FapiParameter IteShellType;
            /// <summary>
            /// ShellType and HiShellType share index 0, and SuperPower and IsSuperPowerHi share
            /// index 1. Each pair is told apart only by its type, ProductInput against
            /// ClientOutput, so the type must stay part of every ID.
            /// </summary>
            public static readonly FapiParameter ShellType;
            public static readonly FapiParameter SuperPower;
            public static readonly FapiParameter SystemSide;

            /// <summary>
            /// Each assignment builds an independent identifier and none reads another field, so
            /// the order of these lines does not matter.
            /// </summary>
            static Parameters_3_1()
            {
                FittingType = new FapiParameter(new NumericFapiParameterID(16, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("GeneralHearingInstrumentDescription", "FittingType"));
                HiShellType = new FapiParameter(new NumericFapiParameterID(16, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("GeneralHearingInstrumentDescription", "HiShellType"));
                HiTypeSpecialDeviceHigh = new FapiParameter(new NumericFapiParameterID(16, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("GeneralHearingInstrumentDescription", "HiTypeSpecialDeviceHigh"));
                HiTypeSpecialDeviceLow = new FapiParameter(new NumericFapiParameterID(16, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("GeneralHearingInstrumentDescription", "HiTypeSpecialDeviceLow"));
                IsSuperPowerHi = new FapiParameter(new NumericFapiParameterID(16, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("GeneralHearingInstrumentDescription", "IsSuperPowerHi"));
                // IteShellType is the only ProductInput parameter at index 4. The other
                // ProductInput parameters sit at indexes 0 and 1.
                IteShellType = new FapiParameter(new NumericFapiParameterID(16, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("GeneralHearingInstrumentDescription", "IteShellType"));
                ShellType = new FapiParameter(new NumericFapiParameterID(16, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("GeneralHearingInstrumentDescription", "ShellType"));
                SuperPower = new FapiParameter(new NumericFapiParameterID(16, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("GeneralHearingInstrumentDescription", "SuperPower"));
                SystemSide = new FapiParameter(new NumericFapiParameterID(16, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("GeneralHearingInstrumentDescription", "SystemSide"));
            }
        }

        
        [ImplementsService(
            Name = "GeneralHearingInstrumentDescription",
            ID = 16,
            Version = "3.1",
            IsReleased = true)]
        public class Communication_3_1 : FapiCommunication
        {
            public Communication_3_1(
                IFapiRequestBuilder fapiRequestBuilder)
                    : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// The widths are 1 bit for fitting type, 3 for shell types, 2 for side, 32 and 16 for
            /// the special device words, and 1 for the power flags. A step enum written here has to
            /// fit the given width.
            /// </summary>
            public virtual Communication_3_1 GetFittingType()
            {
                // The arguments are the service ID, the parameter index and the bit width. The
                // FapiParameterType selects which index space the index belongs to.
                RequestBuilder.ReadScalar(16u, 2u, 1u, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Step-typed setters pass the step object itself, with no number format. Only members
            /// of the step type can be written, and conversion to bits is left to the builder.
            /// </summary>
            public virtual Communication_3_1 SetFittingType(ProductFapiConfiguration.GeneralHearingInstrumentDescription.FittingTypeStep_3_1 fittingType)
            {
                RequestBuilder.WriteScalar(16u, 2u, 1u, FapiParameterType.ClientInput, fittingType);
                return this;
            }

            /// <summary>
            /// HiShellType and IsSuperPowerHi are ClientOutput parameters and offer only Get
            /// methods. The ProductInput counterparts at the same indexes are the ones that can be
            /// written.
            /// </summary>
            public virtual Communication_3_1 GetHiShellType()
            {
                RequestBuilder.ReadScalar(16u, 0u, 3u, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// This read passes no number format. The 32-bit word is decoded as ufix&lt;32,0&gt;
            /// only by SettingViewer_3_1.HiTypeSpecialDeviceHigh.
            /// </summary>
            public virtual Communication_3_1 GetHiTypeSpecialDeviceHigh() 
            {
                RequestBuilder.ReadScalar(16u, 5u, 32u, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The value is encoded as ufix&lt;32,0&gt;, an unsigned integer from 0 to 4294967295.
            /// A double carries integers exactly only up to 2^53, so every value in this range can
            /// be represented.
            /// </summary>
            public virtual Communication_3_1 SetHiTypeSpecialDeviceHigh(double hiTypeSpecialDeviceHigh) 
            {
                RequestBuilder.WriteScalar(16u, 5u, 32u, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), hiTypeSpecialDeviceHigh);
                return this;
            }

            /// <summary>
            /// This writes the uint bit pattern unchanged. All 32 bits fit the field.
            /// </summary>
            public virtual Communication_3_1 SetRawHiTypeSpecialDeviceHigh(uint hiTypeSpecialDeviceHigh) 
            {
                RequestBuilder.WriteRawScalar(16u, 5u, 32u, FapiParameterType.ClientInput, hiTypeSpecialDeviceHigh);
                return this;
            }

            /// <summary>
            /// The Low word is 16 bits wide, half the width of High. The width in this read, the
            /// write and the viewer format must all stay 16.
            /// </summary>
            public virtual Communication_3_1 GetHiTypeSpecialDeviceLow() 
            {
                RequestBuilder.ReadScalar(16u, 6u, 16u, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The value is encoded as ufix&lt;16,0&gt;, so 0 to 65535. Only the low 16 bits of a
            /// raw value fit the field.
            /// </summary>
            public virtual Communication_3_1 SetHiTypeSpecialDeviceLow(double hiTypeSpecialDeviceLow) 
            {
                RequestBuilder.WriteScalar(16u, 6u, 16u, FapiParameterType.ClientInput, new NumberParameter("ufix<16,0>"), hiTypeSpecialDeviceLow);
                return this;
            }

            /// <summary>
            /// The uint is written unconverted, so callers must keep it below 2^16, which is 65536.
            /// For example, 70000 does not fit the field.
            /// </summary>
            public virtual Communication_3_1 SetRawHiTypeSpecialDeviceLow(uint hiTypeSpecialDeviceLow) 
            {
                RequestBuilder.WriteRawScalar(16u, 6u, 16u, FapiParameterType.ClientInput, hiTypeSpecialDeviceLow);
                return this;
            }

            /// <summary>
            /// This reads the 1-bit ClientOutput flag at index 1. The writable flag at the same
            /// index is SuperPower, which is a ProductInput.
            /// </summary>
            public virtual Communication_3_1 GetIsSuperPowerHi()
            {
                RequestBuilder.ReadScalar(16u, 1u, 1u, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// A 3-bit width allows raw values 0 to 7. Any raw value missing from
            /// IteShellTypeStep_3_1 is reported through the viewer's unknownStepCallback.
            /// </summary>
            public virtual Communication_3_1 GetIteShellType()
            {
                RequestBuilder.ReadScalar(16u, 4u, 3u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// IteShellType, ShellType and SuperPower are the only setters that write ProductInput
            /// parameters. All other setters here write ClientInput.
            /// </summary>
            public virtual Communication_3_1 SetIteShellType(ProductFapiConfiguration.GeneralHearingInstrumentDescription.IteShellTypeStep_3_1 iteShellType)
            {
                RequestBuilder.WriteScalar(16u, 4u, 3u, FapiParameterType.ProductInput, iteShellType);
                return this;
            }

            public virtual Communication_3_1 GetShellType()
            {
                RequestBuilder.ReadScalar(16u, 0u, 3u, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_1 SetShellType(ProductFapiConfiguration.GeneralHearingInstrumentDescription.ShellTypeStep_3_1 shellType)
            {
                RequestBuilder.WriteScalar(16u, 0u, 3u, FapiParameterType.ProductInput, shellType);
                return this;
            }

            /// <summary>
            /// This uses the same index 1 as GetIsSuperPowerHi. Changing ProductInput to
            /// ClientOutput here would silently read the other flag.
            /// </summary>
            public virtual Communication_3_1 GetSuperPower()
            {
                RequestBuilder.ReadScalar(16u, 1u, 1u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// YesNoStep fills the 1-bit field. The viewer decodes both SuperPower and
            /// IsSuperPowerHi with YesNoStep.Steps.
            /// </summary>
            public virtual Communication_3_1 SetSuperPower(YesNoStep superPower)
            {
                RequestBuilder.WriteScalar(16u, 1u, 1u, FapiParameterType.ProductInput, superPower);
                return this;
            }

            /// <summary>
            /// A 2-bit width allows raw values 0 to 3, so SystemSideStep_3_1 can map at most four
            /// values.
            /// </summary>
            public virtual Communication_3_1 GetSystemSide()
            {
                RequestBuilder.ReadScalar(16u, 3u, 2u, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_1 SetSystemSide(ProductFapiConfiguration.GeneralHearingInstrumentDescription.SystemSideStep_3_1 systemSide)
            {
                RequestBuilder.WriteScalar(16u, 3u, 2u, FapiParameterType.ClientInput, systemSide);
                return this;
            }
        }

        
        /// <summary>
        /// This attribute repeats the name, ID and version as literals. They must agree with
        /// Service and with the attribute on Communication_3_1.
        /// </summary>
        [ImplementsService(
            Name = "GeneralHearingInstrumentDescription",
            ID = 16,
            Version = "3.1",
            IsReleased = true)]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// Each accessor must repeat the ID, and for numbers the format, used by the matching
            /// Communication_3_1 method. High is read as 32 bits and Low as 16 bits, so the two
            /// must not be swapped.
            /// </summary>
            public SettingViewer_3_1(
                IUnknownStepCallback unknownStepCallback,
                DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                    : base(fapiRequest, unknownStepCallback)
            {

                // Step accessors receive unknownStepCallback, which handles raw values with no
                // entry in the step table. The number accessors for the special device words take
                // no callback.
                FittingType = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.GeneralHearingInstrumentDescription.FittingTypeStep_3_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(16u, 2u, FapiParameterType.ClientInput), ProductFapiConfiguration.GeneralHearingInstrumentDescription.FittingTypeStep_3_1.Steps), unknownStepCallback);

                HiShellType = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.GeneralHearingInstrumentDescription.HiShellTypeStep_3_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(16u, 0u, FapiParameterType.ClientOutput), ProductFapiConfiguration.GeneralHearingInstrumentDescription.HiShellTypeStep_3_1.Steps), unknownStepCallback);

                // This is the plain number accessor, not a program-dependent one, which matches
                // Communication_3_1 reading the word without a program argument.
                HiTypeSpecialDeviceHigh = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(16u, 5u, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));

                HiTypeSpecialDeviceLow = new ReadOnlyNumberParameterAccessor(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(16u, 6u, FapiParameterType.ClientInput), new NumberParameter("ufix<16,0>")));

                // IsSuperPowerHi and SuperPower both decode through YesNoStep.Steps; only the
                // FapiParameterType in their IDs differs.
                IsSuperPowerHi = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(16u, 1u, FapiParameterType.ClientOutput), YesNoStep.Steps), unknownStepCallback);

                IteShellType = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.GeneralHearingInstrumentDescription.IteShellTypeStep_3_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(16u, 4u, FapiParameterType.ProductInput), ProductFapiConfiguration.GeneralHearingInstrumentDescription.IteShellTypeStep_3_1.Steps), unknownStepCallback);

                // ShellType and HiShellType share index 0 and a 3-bit width, but each is decoded
                // with its own step table, ShellTypeStep_3_1 or HiShellTypeStep_3_1.
                ShellType = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.GeneralHearingInstrumentDescription.ShellTypeStep_3_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(16u, 0u, FapiParameterType.ProductInput), ProductFapiConfiguration.GeneralHearingInstrumentDescription.ShellTypeStep_3_1.Steps), unknownStepCallback);

                SuperPower = new ReadOnlyStepParameterAccessor<YesNoStep>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(16u, 1u, FapiParameterType.ProductInput), YesNoStep.Steps), unknownStepCallback);

                SystemSide = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.GeneralHearingInstrumentDescription.SystemSideStep_3_1>(
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(16u, 3u, FapiParameterType.ClientInput), ProductFapiConfiguration.GeneralHearingInstrumentDescription.SystemSideStep_3_1.Steps), unknownStepCallback);

            }

            /// <summary>
            /// The setters are private and only the constructor assigns them, so each accessor
            /// stays bound to the FapiRequest given at construction.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.GeneralHearingInstrumentDescription.FittingTypeStep_3_1> FittingType
            { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.GeneralHearingInstrumentDescription.HiShellTypeStep_3_1> HiShellType
            { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor HiTypeSpecialDeviceHigh
            { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor HiTypeSpecialDeviceLow
            { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsSuperPowerHi
            { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.GeneralHearingInstrumentDescription.IteShellTypeStep_3_1> IteShellType
            { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.GeneralHearingInstrumentDescription.ShellTypeStep_3_1> ShellType
            { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> SuperPower
            { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.GeneralHearingInstrumentDescription.SystemSideStep_3_1> SystemSide
            { get; private set; }
        }
    }
}
