/*
 * Defines version 1.0 of the BabyBoomer service, ID 50, over three parameters: an allowed flag, a
 * program-dependent availability output and an enable input. Parameters_1_0 names each numeric ID.
 * Communication_1_0 records reads and writes of these IDs through its request builder.
 * SettingViewer_1_0 exposes read-only step views of the same IDs, taken from a FapiRequest.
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
        public static class Parameters_1_0
        {
            /// <summary>
            /// Only this parameter uses index 1; the other two share index 0 and are told apart by
            /// FapiParameterType alone.
            /// </summary>
            public static readonly FapiParameter BabyBoomerAllowed = new FapiParameter(new NumericFapiParameterID(50u, 1u, FapiParameterType.ProductInput), new NamedFapiParameterID("BabyBoomer", "BabyBoomerAllowed"));
            public static readonly FapiParameter BabyBoomerAvailable = new FapiParameter(new NumericFapiParameterID(50u, 0u, FapiParameterType.ClientOutput), new NamedFapiParameterID("BabyBoomer", "BabyBoomerAvailable"));
            public static readonly FapiParameter BabyBoomerEnable = new FapiParameter(new NumericFapiParameterID(50u, 0u, FapiParameterType.ClientInput), new NamedFapiParameterID("BabyBoomer", "BabyBoomerEnable"));
        }

        /// <summary>
        /// The attribute's ID and Version must agree with the 50u used in every call below.
        /// </summary>
        [ImplementsService(Name = "BabyBoomer", ID = 50, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiCommunication
        {
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Each method returns this so calls chain, as in
            /// GetBabyBoomerAllowed().GetBabyBoomerEnable(). The third argument is 1u for the
            /// ProductInput and ClientOutput calls and 2u for ClientInput.
            /// </summary>
            public virtual Communication_1_0 GetBabyBoomerAllowed()
            {
                RequestBuilder.ReadScalar(50u, 1u, 1u, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes the same ID that GetBabyBoomerAllowed reads, typed as YesNoLowercaseStep.
            /// </summary>
            public virtual Communication_1_0 SetBabyBoomerAllowed(YesNoLowercaseStep babyBoomerAllowed)
            {
                RequestBuilder.WriteScalar(50u, 1u, 1u, FapiParameterType.ProductInput, babyBoomerAllowed);
                return this;
            }

            /// <summary>
            /// Only this read takes a program, matching the program-dependent accessor the viewer
            /// builds for this ID; no setter exists for it.
            /// </summary>
            public virtual Communication_1_0 GetBabyBoomerAvailable(int program)
            {
                RequestBuilder.ReadScalar(50u, 0u, 1u, FapiParameterType.ClientOutput, program);
                return this;
            }

            public virtual Communication_1_0 GetBabyBoomerEnable()
            {
                RequestBuilder.ReadScalar(50u, 0u, 2u, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes BabyBoomerEnableStep_1_0 rather than YesNoLowercaseStep, so the viewer decodes
            /// this ID with that type's Steps.
            /// </summary>
            public virtual Communication_1_0 SetBabyBoomerEnable(BabyBoomer.BabyBoomerEnableStep_1_0 babyBoomerEnable)
            {
                RequestBuilder.WriteScalar(50u, 0u, 2u, FapiParameterType.ClientInput, babyBoomerEnable);
                return this;
            }
        }
        
        [ImplementsService(Name = "BabyBoomer", ID = 50, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback first but passes the request first to the base constructor.
            /// </summary>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Each accessor reads its ID from fapiRequest against a fixed step set and shares
                // unknownStepCallback; these IDs must match Communication_1_0.
                this.BabyBoomerAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50u, 1u, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // The program-dependent variant pairs with the per-program read in
                // GetBabyBoomerAvailable.
                this.BabyBoomerAvailable = new ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50u, 0u, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                this.BabyBoomerEnable = new ReadOnlyStepParameterAccessor<BabyBoomer.BabyBoomerEnableStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(50u, 0u, FapiParameterType.ClientInput), BabyBoomer.BabyBoomerEnableStep_1_0.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> BabyBoomerAllowed { get; private set; }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> BabyBoomerAvailable { get; private set; }

            public virtual ReadOnlyStepParameterAccessor<BabyBoomer.BabyBoomerEnableStep_1_0> BabyBoomerEnable { get; private set; }
        }
    }
}
