/*
 * Describes version 3.0 of service 50 in four parts: parameter IDs, a helper that builds the
 * mode-switch command as data, a class that queues reads, writes and that command on a request
 * builder, and a viewer that decodes those values from a FapiRequest. Communication_3_0 and
 * SettingViewer_3_0 do not reference Parameters_3_0. Each repeats the (service, index, type)
 * numbers as literals, so an address change must be made in all three places. Allowed values are
 * product-wide, Available values are read per program, and the mode can be set either by a
 * parameter write or by a command.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework;

using FapiAccessLayer;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class BabyBoomer
    {
        /// <summary>
        /// Version 3.0 IDs. Allowed (ProductInput) and Available (ClientOutput) do not share index
        /// numbers: Boost is 1/0, Relax 2/1, Mask 3/2.
        /// </summary>
        public static class Parameters_3_0
        {
            /// <summary>
            /// Mode takes the (50, 0, ClientInput) triple that Parameters_1_0 names
            /// BabyBoomerEnable, so only the named ID tells the 1.0 and 3.0 meanings apart.
            /// </summary>
            public static readonly FapiParameter BabyBoomerMode = new FapiParameter(new NumericFapiParameterID(50u, 0u, FapiParameterType.ClientInput), new NamedFapiParameterID("BabyBoomer", "BabyBoomerMode"));
            /// <summary>
            /// ModeState sits at index 3 of ClientOutputStatus, a type not used in 1.0.
            /// </summary>
            public static readonly FapiParameter BabyBoomerModeState = new FapiParameter(new NumericFapiParameterID(50u, 3u, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("BabyBoomer", "BabyBoomerModeState"));
            /// <summary>
            /// Each mode has an Allowed entry under ProductInput and an Available entry under
            /// ClientOutput, with the index shifted by one between them. For example, Mask is
            /// ProductInput 3 but ClientOutput 2.
            /// </summary>
            public static readonly FapiParameter BoostModeAllowed = new FapiParameter(new NumericFapiParameterID(50u, 1u, FapiParameterType.ProductInput), new NamedFapiParameterID("BabyBoomer", "BoostModeAllowed"));
            public static readonly FapiParameter BoostModeAvailable = new FapiParameter(new NumericFapiParameterID(50u, 0u, FapiParameterType.ClientOutput), new NamedFapiParameterID("BabyBoomer", "BoostModeAvailable"));
            public static readonly FapiParameter MaskModeAllowed = new FapiParameter(new NumericFapiParameterID(50u, 3u, FapiParameterType.ProductInput), new NamedFapiParameterID("BabyBoomer", "MaskModeAllowed"));
            public static readonly FapiParameter MaskModeAvailable = new FapiParameter(new NumericFapiParameterID(50u, 2u, FapiParameterType.ClientOutput), new NamedFapiParameterID("BabyBoomer", "MaskModeAvailable"));
            public static readonly FapiParameter RelaxModeAllowed = new FapiParameter(new NumericFapiParameterID(50u, 2u, FapiParameterType.ProductInput), new NamedFapiParameterID("BabyBoomer", "RelaxModeAllowed"));
            public static readonly FapiParameter RelaxModeAvailable = new FapiParameter(new NumericFapiParameterID(50u, 1u, FapiParameterType.ClientOutput), new NamedFapiParameterID("BabyBoomer", "RelaxModeAvailable"));
        }

        /// <summary>
        /// Takes CommandInput_BabyBoomerModeStep_3_0, not the BabyBoomerModeStep_3_0 used by
        /// SetBabyBoomerMode, so a mode value cannot be passed to both routes unchanged.
        /// </summary>
        public static class Commands_3_0
        {
            /// <summary>
            /// Builds the mode-switch command (50, 0) as data without sending it; the mode ID goes
            /// into a 2-wide binary argument, as in SendSetBabyBoomerCommand.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetBabyBoomerCommand(BabyBoomer.CommandInput_BabyBoomerModeStep_3_0 babyBoomerMode)
            {
                // The mode ID is cast to uint, so a negative ID would wrap around rather than fail
                // here.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(50u, 0u), new FapiCommandParameters(new[] { new BinaryArgument((uint)babyBoomerMode.ID, 2u) }));
            }
        }
        
        /// <summary>
        /// Requests for service 50 version 3.0, chained the same way as in 1.0.
        /// </summary>
        [ImplementsService(Name = "BabyBoomer", ID = 50, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiCommunication
        {
            /// <summary>
            /// Holds no state of its own. Every method below queues onto the builder passed here
            /// through the inherited RequestBuilder, so all chained calls on one instance land on
            /// that same builder.
            /// </summary>
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Communication_3_0 GetBabyBoomerMode()
            {
                // Same address and width as the 1.0 enable value, read here as the 3.0 mode.
                RequestBuilder.ReadScalar(50u, 0u, 2u, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// One of two ways to change the mode. It writes the ClientInput parameter directly,
            /// while SendSetBabyBoomerCommand queues command (50, 0) with a different step type.
            /// </summary>
            public virtual Communication_3_0 SetBabyBoomerMode(BabyBoomerModeStep_3_0 babyBoomerMode)
            {
                // The width 2 must stay equal to the width GetBabyBoomerMode reads at the same
                // address, or a value written here would not read back the same way.
                RequestBuilder.WriteScalar(50u, 0u, 2u, FapiParameterType.ClientInput, babyBoomerMode);
                return this;
            }

            public virtual Communication_3_0 GetBabyBoomerModeState()
            {
                // Read-only status: there is no setter, and the mode changes through
                // SetBabyBoomerMode or the command.
                RequestBuilder.ReadScalar(50u, 3u, 2u, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Allowed reads take no program argument, unlike the Available reads below, which pass
            /// a program index through to the builder.
            /// </summary>
            public virtual Communication_3_0 GetBoostModeAllowed()
            {
                RequestBuilder.ReadScalar(50u, 1u, 1u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Getter and setter share the address (50, 1, ProductInput) and width 1. The step
            /// value is handed to WriteScalar as is.
            /// </summary>
            public virtual Communication_3_0 SetBoostModeAllowed(YesNoLowercaseStep boostModeAllowed)
            {
                RequestBuilder.WriteScalar(50u, 1u, 1u, FapiParameterType.ProductInput, boostModeAllowed);
                return this;
            }

            /// <summary>
            /// Boost availability reads ClientOutput index 0, the same address 1.0 uses for
            /// BabyBoomerAvailable.
            /// </summary>
            public virtual Communication_3_0 GetBoostModeAvailable(int program)
            {
                // The program index is forwarded as the last argument. Index 0 here is Boost even
                // though Boost's Allowed entry is index 1.
                RequestBuilder.ReadScalar(50u, 0u, 1u, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_3_0 GetMaskModeAllowed()
            {
                // Mask uses the highest ProductInput index, 3, but its Available entry is
                // ClientOutput 2.
                RequestBuilder.ReadScalar(50u, 3u, 1u, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetMaskModeAllowed(YesNoLowercaseStep maskModeAllowed)
            {
                RequestBuilder.WriteScalar(50u, 3u, 1u, FapiParameterType.ProductInput, maskModeAllowed);
                return this;
            }

            /// <summary>
            /// Reads ClientOutput index 2 for the given program. This matches MaskModeAvailable in
            /// Parameters_3_0 and the MaskModeAvailable accessor in SettingViewer_3_0.
            /// </summary>
            public virtual Communication_3_0 GetMaskModeAvailable(int program)
            {
                RequestBuilder.ReadScalar(50u, 2u, 1u, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_3_0 GetRelaxModeAllowed()
            {
                // ProductInput index 2 here is Relax, which is also the ClientOutput index of
                // Mask. Index numbers are only meaningful together with their type.
                RequestBuilder.ReadScalar(50u, 2u, 1u, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_3_0 SetRelaxModeAllowed(YesNoLowercaseStep relaxModeAllowed)
            {
                RequestBuilder.WriteScalar(50u, 2u, 1u, FapiParameterType.ProductInput, relaxModeAllowed);
                return this;
            }

            public virtual Communication_3_0 GetRelaxModeAvailable(int program)
            {
                // Relax availability is index 1, while RelaxModeAllowed is index 2; keep each pair
                // apart when editing.
                RequestBuilder.ReadScalar(50u, 1u, 1u, FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// Queues command (50, 0) with the same argument layout as
            /// Commands_3_0.SetBabyBoomerCommand; change both together.
            /// </summary>
            public virtual Communication_3_0 SendSetBabyBoomerCommand(BabyBoomer.CommandInput_BabyBoomerModeStep_3_0 babyBoomerMode)
            {
                // Unlike the Set methods, this queues a command rather than a parameter write. The
                // viewer therefore finds its argument under FapiParameterType.Command, not
                // ClientInput.
                RequestBuilder.SendCommand(50u, 0u, new FapiCommandParameters(new[] { new BinaryArgument((uint)babyBoomerMode.ID, 2u) }));
                return this;
            }
        }
        
        /// <summary>
        /// Read-only view of the 3.0 values and of the mode-switch command argument in a
        /// FapiRequest.
        /// </summary>
        [ImplementsService(Name = "BabyBoomer", ID = 50, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            /// The callback and request arrive in the opposite order from the base constructor's
            /// parameters. Every accessor is built here over the same fapiRequest, so all of them
            /// read the values that request holds.
            /// </summary>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Each accessor pairs the request with one ID and the step table used to turn raw
                // values into steps. Values not in that table go to unknownStepCallback.
                this.BabyBoomerMode = new ReadOnlyStepParameterAccessor<BabyBoomer.BabyBoomerModeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50u, 0u, FapiParameterType.ClientInput), BabyBoomer.BabyBoomerModeStep_3_0.Steps), unknownStepCallback);
                // ModeState is decoded with its own step table rather than
                // BabyBoomerModeStep_3_0's. A mode value and a state value are therefore not
                // interchangeable, even though both are 2 wide in Communication_3_0.
                this.BabyBoomerModeState = new ReadOnlyStepParameterAccessor<BabyBoomer.BabyBoomerModeStateStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50u, 3u, FapiParameterType.ClientOutputStatus), BabyBoomer.BabyBoomerModeStateStep_3_0.Steps), unknownStepCallback);
                this.BoostModeAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50u, 1u, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // Every Available accessor uses the program-dependent type, matching the program
                // argument their reads take in Communication_3_0. The Allowed accessors use the
                // plain type.
                this.BoostModeAvailable = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50u, 0u, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                this.MaskModeAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50u, 3u, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                this.MaskModeAvailable = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50u, 2u, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                this.RelaxModeAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50u, 2u, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // Relax is ClientOutput 1 here and ProductInput 2 above. Both must match
                // GetRelaxModeAvailable and GetRelaxModeAllowed.
                this.RelaxModeAvailable = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50u, 1u, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // The command accessor takes no step table and no unknownStepCallback, so its
                // value is read as a plain number.
                this.SetBabyBoomer = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50u, 0u, FapiParameterType.Command)));
            }

            /// <summary>
            /// Assigned only in the constructor. The private setters keep each accessor bound to
            /// the same request for the viewer's lifetime.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<BabyBoomer.BabyBoomerModeStep_3_0> BabyBoomerMode { get; private set; }

            public virtual ReadOnlyStepParameterAccessor<BabyBoomer.BabyBoomerModeStateStep_3_0> BabyBoomerModeState { get; private set; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BoostModeAllowed { get; private set; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> BoostModeAvailable { get; private set; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> MaskModeAllowed { get; private set; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> MaskModeAvailable { get; private set; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> RelaxModeAllowed { get; private set; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> RelaxModeAvailable { get; private set; }

            /// <summary>
            /// Exposes the command argument as a number rather than a step. A caller comparing it
            /// with a CommandInput_BabyBoomerModeStep_3_0 must compare against that step's ID,
            /// which the command writes as its argument.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetBabyBoomer { get; private set; }
        }
    }
}
