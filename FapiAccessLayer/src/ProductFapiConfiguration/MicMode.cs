
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        #region Constructor
        /// <summary>
        /// The outer class is partial, and this parameterless constructor does no work of its own.
        /// The step table below is nested and static, so it does not depend on any MicMode instance
        /// being created.
        /// </summary>
        public MicMode()
        {
        }
        #endregion
        #region Definition AmixerOpenOptimizer 3.0 steps

        /// <summary>
        /// Fixed set of 128 optimizer steps plus one unknown marker. Each step pairs an integer ID
        /// with a text label. The ID is the raw 7-bit code read as two's complement with five
        /// fractional bits, so the label equals the ID divided by 32 for IDs 0 to 63, and equals
        /// (ID - 128) / 32 for IDs 64 to 127. For example, ID 40 gives 40 / 32 = 1.25, labelled
        /// "1.250000". ID 65 gives (65 - 128) / 32 = -63 / 32 = -1.96875, labelled "-1.968750". ID
        /// 127 gives -1 / 32, labelled "-0.031250". The range is therefore -2 up to 1.96875 in
        /// steps of 0.03125. Note that positive values come first in ID order and negative values
        /// follow. Sorting by ID is not sorting by value.
        /// </summary>
        public sealed class AmixerOpenOptimizerStep_3_0 : Step
        {
            #region Instances
            /// <summary>
            /// Represents the UnknownStepValue step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 UnknownStepValue;

            /// <summary>
            /// Represents the 0.000000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_000000;

            /// <summary>
            /// Represents the 0.031250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_031250;

            /// <summary>
            /// Represents the 0.062500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_062500;

            /// <summary>
            /// Represents the 0.093750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_093750;

            /// <summary>
            /// Represents the 0.125000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_125000;

            /// <summary>
            /// Represents the 0.156250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_156250;

            /// <summary>
            /// Represents the 0.187500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_187500;

            /// <summary>
            /// Represents the 0.218750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_218750;

            /// <summary>
            /// Represents the 0.250000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_250000;

            /// <summary>
            /// Represents the 0.281250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_281250;

            /// <summary>
            /// Represents the 0.312500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_312500;

            /// <summary>
            /// Represents the 0.343750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_343750;

            /// <summary>
            /// Represents the 0.375000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_375000;

            /// <summary>
            /// Represents the 0.406250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_406250;

            /// <summary>
            /// Represents the 0.437500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_437500;

            /// <summary>
            /// Represents the 0.468750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_468750;

            /// <summary>
            /// Represents the 0.500000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_500000;

            /// <summary>
            /// Represents the 0.531250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_531250;

            /// <summary>
            /// Represents the 0.562500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_562500;

            /// <summary>
            /// Represents the 0.593750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_593750;

            /// <summary>
            /// Represents the 0.625000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_625000;

            /// <summary>
            /// Represents the 0.656250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_656250;

            /// <summary>
            /// Represents the 0.687500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_687500;

            /// <summary>
            /// Represents the 0.718750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_718750;

            /// <summary>
            /// Represents the 0.750000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_750000;

            /// <summary>
            /// Represents the 0.781250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_781250;

            /// <summary>
            /// Represents the 0.812500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_812500;

            /// <summary>
            /// Represents the 0.843750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_843750;

            /// <summary>
            /// Represents the 0.875000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_875000;

            /// <summary>
            /// Represents the 0.906250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_906250;

            /// <summary>
            /// Represents the 0.937500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_937500;

            /// <summary>
            /// Represents the 0.968750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _0_968750;

            /// <summary>
            /// Represents the 1.000000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_000000;

            /// <summary>
            /// Represents the 1.031250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_031250;

            /// <summary>
            /// Represents the 1.062500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_062500;

            /// <summary>
            /// Represents the 1.093750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_093750;

            /// <summary>
            /// Represents the 1.125000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_125000;

            /// <summary>
            /// Represents the 1.156250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_156250;

            /// <summary>
            /// Represents the 1.187500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_187500;

            /// <summary>
            /// Represents the 1.218750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_218750;

            /// <summary>
            /// Represents the 1.250000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_250000;

            /// <summary>
            /// Represents the 1.281250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_281250;

            /// <summary>
            /// Represents the 1.312500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_312500;

            /// <summary>
            /// Represents the 1.343750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_343750;

            /// <summary>
            /// Represents the 1.375000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_375000;

            /// <summary>
            /// Represents the 1.406250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_406250;

            /// <summary>
            /// Represents the 1.437500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_437500;

            /// <summary>
            /// Represents the 1.468750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_468750;

            /// <summary>
            /// Represents the 1.500000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_500000;

            /// <summary>
            /// Represents the 1.531250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_531250;

            /// <summary>
            /// Represents the 1.562500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_562500;

            /// <summary>
            /// Represents the 1.593750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_593750;

            /// <summary>
            /// Represents the 1.625000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_625000;

            /// <summary>
            /// Represents the 1.656250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_656250;

            /// <summary>
            /// Represents the 1.687500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_687500;

            /// <summary>
            /// Represents the 1.718750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_718750;

            /// <summary>
            /// Represents the 1.750000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_750000;

            /// <summary>
            /// Represents the 1.781250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_781250;

            /// <summary>
            /// Represents the 1.812500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_812500;

            /// <summary>
            /// Represents the 1.843750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_843750;

            /// <summary>
            /// Represents the 1.875000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_875000;

            /// <summary>
            /// Represents the 1.906250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_906250;

            /// <summary>
            /// Represents the 1.937500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_937500;

            /// <summary>
            /// Represents the 1.968750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 _1_968750;

            /// <summary>
            /// Represents the -2.000000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus2_000000;

            /// <summary>
            /// Represents the -1.968750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_968750;

            /// <summary>
            /// Represents the -1.937500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_937500;

            /// <summary>
            /// Represents the -1.906250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_906250;

            /// <summary>
            /// Represents the -1.875000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_875000;

            /// <summary>
            /// Represents the -1.843750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_843750;

            /// <summary>
            /// Represents the -1.812500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_812500;

            /// <summary>
            /// Represents the -1.781250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_781250;

            /// <summary>
            /// Represents the -1.750000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_750000;

            /// <summary>
            /// Represents the -1.718750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_718750;

            /// <summary>
            /// Represents the -1.687500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_687500;

            /// <summary>
            /// Represents the -1.656250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_656250;

            /// <summary>
            /// Represents the -1.625000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_625000;

            /// <summary>
            /// Represents the -1.593750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_593750;

            /// <summary>
            /// Represents the -1.562500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_562500;

            /// <summary>
            /// Represents the -1.531250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_531250;

            /// <summary>
            /// Represents the -1.500000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_500000;

            /// <summary>
            /// Represents the -1.468750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_468750;

            /// <summary>
            /// Represents the -1.437500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_437500;

            /// <summary>
            /// Represents the -1.406250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_406250;

            /// <summary>
            /// Represents the -1.375000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_375000;

            /// <summary>
            /// Represents the -1.343750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_343750;

            /// <summary>
            /// Represents the -1.312500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_312500;

            /// <summary>
            /// Represents the -1.281250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_281250;

            /// <summary>
            /// Represents the -1.250000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_250000;

            /// <summary>
            /// Represents the -1.218750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_218750;

            /// <summary>
            /// Represents the -1.187500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_187500;

            /// <summary>
            /// Represents the -1.156250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_156250;

            /// <summary>
            /// Represents the -1.125000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_125000;

            /// <summary>
            /// Represents the -1.093750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_093750;

            /// <summary>
            /// Represents the -1.062500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_062500;

            /// <summary>
            /// Represents the -1.031250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_031250;

            /// <summary>
            /// Represents the -1.000000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus1_000000;

            /// <summary>
            /// Represents the -0.968750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_968750;

            /// <summary>
            /// Represents the -0.937500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_937500;

            /// <summary>
            /// Represents the -0.906250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_906250;

            /// <summary>
            /// Represents the -0.875000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_875000;

            /// <summary>
            /// Represents the -0.843750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_843750;

            /// <summary>
            /// Represents the -0.812500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_812500;

            /// <summary>
            /// Represents the -0.781250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_781250;

            /// <summary>
            /// Represents the -0.750000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_750000;

            /// <summary>
            /// Represents the -0.718750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_718750;

            /// <summary>
            /// Represents the -0.687500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_687500;

            /// <summary>
            /// Represents the -0.656250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_656250;

            /// <summary>
            /// Represents the -0.625000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_625000;

            /// <summary>
            /// Represents the -0.593750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_593750;

            /// <summary>
            /// Represents the -0.562500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_562500;

            /// <summary>
            /// Represents the -0.531250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_531250;

            /// <summary>
            /// Represents the -0.500000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_500000;

            /// <summary>
            /// Represents the -0.468750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_468750;

            /// <summary>
            /// Represents the -0.437500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_437500;

            /// <summary>
            /// Represents the -0.406250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_406250;

            /// <summary>
            /// Represents the -0.375000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_375000;

            /// <summary>
            /// Represents the -0.343750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_343750;

            /// <summary>
            /// Represents the -0.312500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_312500;

            /// <summary>
            /// Represents the -0.281250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_281250;

            /// <summary>
            /// Represents the -0.250000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_250000;

            /// <summary>
            /// Represents the -0.218750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_218750;

            /// <summary>
            /// Represents the -0.187500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_187500;

            /// <summary>
            /// Represents the -0.156250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_156250;

            /// <summary>
            /// Represents the -0.125000 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_125000;

            /// <summary>
            /// Represents the -0.093750 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_093750;

            /// <summary>
            /// Represents the -0.062500 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_062500;

            /// <summary>
            /// Represents the -0.031250 step.
            /// </summary>
            public static readonly AmixerOpenOptimizerStep_3_0 Minus0_031250;
            /// <summary>
            /// Represents all defined steps.
            /// </summary>
            public static readonly Steps<AmixerOpenOptimizerStep_3_0> Steps;

            /// <summary>
            /// Creates a step object with the specified ID.
            /// </summary>
            /// <param name="id">The ID of the step.</param>
            /// <returns>The step object.</returns>
            public static explicit operator AmixerOpenOptimizerStep_3_0(int id)
            {
                // Looks up a step by its raw code through the shared Steps table. Valid codes are
                // 0 to 127, plus -1 for UnknownStepValue. The result for any other number comes
                // from Steps.GetStepByID and is not decided here. Because this reads a static
                // field of the class, the language runs the static constructor first, so Steps is
                // always built before this lookup.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Creates a step object with the specified name.
            /// </summary>
            /// <param name="name">The name of the step.</param>
            /// <returns>The step object.</returns>
            public static explicit operator AmixerOpenOptimizerStep_3_0(string name)
            {
                // Looks up a step by its label through the shared Steps table. A label must match
                // the six-decimal text exactly as written in the static constructor, for example
                // "-0.500000" rather than "-0.5". The unknown marker's label is the long
                // "UnknownStepValue - MicMode 3.0 - AmixerOpenOptimizer" string. What happens for
                // an unmatched or null name is left to Steps.GetStepByName.
                return Steps.GetStepByName(name);
            }
            #endregion
            #region Constructors
            /// <summary>
            /// Builds every step once per application domain. All of the public static readonly
            /// step fields are assigned inside this constructor, as a side effect of building the
            /// Steps argument list. Until this constructor has run, those fields are null. The
            /// runtime guarantees it runs before any static member is read, so callers never
            /// observe a null field.
            /// </summary>
            static AmixerOpenOptimizerStep_3_0()
            {
                // Each field is assigned inside the same expression that passes the instance to
                // the Steps collection. This keeps the named field and the table entry as the very
                // same object, so comparing a looked-up step with a named field by reference
                // holds. The unknown marker is passed separately from the array, with ID -1, so it
                // sits outside the 0 to 127 code range. If you add or move an entry, keep IDs
                // unique and the label in step with the ID-to-value rule described on the class.
                // Otherwise a lookup by ID and a lookup by name could return steps that disagree.
                Steps = new Steps<AmixerOpenOptimizerStep_3_0>(
                    UnknownStepValue = new AmixerOpenOptimizerStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - AmixerOpenOptimizer"),
                    new AmixerOpenOptimizerStep_3_0[]
                    {
                        _0_000000 = new AmixerOpenOptimizerStep_3_0(0 , "0.000000"),
                        _0_031250 = new AmixerOpenOptimizerStep_3_0(1 , "0.031250"),
                        _0_062500 = new AmixerOpenOptimizerStep_3_0(2 , "0.062500"),
                        _0_093750 = new AmixerOpenOptimizerStep_3_0(3 , "0.093750"),
                        _0_125000 = new AmixerOpenOptimizerStep_3_0(4 , "0.125000"),
                        _0_156250 = new AmixerOpenOptimizerStep_3_0(5 , "0.156250"),
                        _0_187500 = new AmixerOpenOptimizerStep_3_0(6 , "0.187500"),
                        _0_218750 = new AmixerOpenOptimizerStep_3_0(7 , "0.218750"),
                        _0_250000 = new AmixerOpenOptimizerStep_3_0(8 , "0.250000"),
                        _0_281250 = new AmixerOpenOptimizerStep_3_0(9 , "0.281250"),
                        _0_312500 = new AmixerOpenOptimizerStep_3_0(10, "0.312500"),
                        _0_343750 = new AmixerOpenOptimizerStep_3_0(11, "0.343750"),
                        _0_375000 = new AmixerOpenOptimizerStep_3_0(12, "0.375000"),
                        _0_406250 = new AmixerOpenOptimizerStep_3_0(13, "0.406250"),
                        _0_437500 = new AmixerOpenOptimizerStep_3_0(14, "0.437500"),
                        _0_468750 = new AmixerOpenOptimizerStep_3_0(15, "0.468750"),
                        _0_500000 = new AmixerOpenOptimizerStep_3_0(16, "0.500000"),
                        _0_531250 = new AmixerOpenOptimizerStep_3_0(17, "0.531250"),
                        _0_562500 = new AmixerOpenOptimizerStep_3_0(18, "0.562500"),
                        _0_593750 = new AmixerOpenOptimizerStep_3_0(19, "0.593750"),
                        _0_625000 = new AmixerOpenOptimizerStep_3_0(20, "0.625000"),
                        _0_656250 = new AmixerOpenOptimizerStep_3_0(21, "0.656250"),
                        _0_687500 = new AmixerOpenOptimizerStep_3_0(22, "0.687500"),
                        _0_718750 = new AmixerOpenOptimizerStep_3_0(23, "0.718750"),
                        _0_750000 = new AmixerOpenOptimizerStep_3_0(24, "0.750000"),
                        _0_781250 = new AmixerOpenOptimizerStep_3_0(25, "0.781250"),
                        _0_812500 = new AmixerOpenOptimizerStep_3_0(26, "0.812500"),
                        _0_843750 = new AmixerOpenOptimizerStep_3_0(27, "0.843750"),
                        _0_875000 = new AmixerOpenOptimizerStep_3_0(28, "0.875000"),
                        _0_906250 = new AmixerOpenOptimizerStep_3_0(29, "0.906250"),
                        _0_937500 = new AmixerOpenOptimizerStep_3_0(30, "0.937500"),
                        _0_968750 = new AmixerOpenOptimizerStep_3_0(31, "0.968750"),
                        _1_000000 = new AmixerOpenOptimizerStep_3_0(32, "1.000000"),
                        _1_031250 = new AmixerOpenOptimizerStep_3_0(33, "1.031250"),
                        _1_062500 = new AmixerOpenOptimizerStep_3_0(34, "1.062500"),
                        _1_093750 = new AmixerOpenOptimizerStep_3_0(35, "1.093750"),
                        _1_125000 = new AmixerOpenOptimizerStep_3_0(36, "1.125000"),
                        _1_156250 = new AmixerOpenOptimizerStep_3_0(37, "1.156250"),
                        _1_187500 = new AmixerOpenOptimizerStep_3_0(38, "1.187500"),
                        _1_218750 = new AmixerOpenOptimizerStep_3_0(39, "1.218750"),
                        _1_250000 = new AmixerOpenOptimizerStep_3_0(40, "1.250000"),
                        _1_281250 = new AmixerOpenOptimizerStep_3_0(41, "1.281250"),
                        _1_312500 = new AmixerOpenOptimizerStep_3_0(42, "1.312500"),
                        _1_343750 = new AmixerOpenOptimizerStep_3_0(43, "1.343750"),
                        _1_375000 = new AmixerOpenOptimizerStep_3_0(44, "1.375000"),
                        _1_406250 = new AmixerOpenOptimizerStep_3_0(45, "1.406250"),
                        _1_437500 = new AmixerOpenOptimizerStep_3_0(46, "1.437500"),
                        _1_468750 = new AmixerOpenOptimizerStep_3_0(47, "1.468750"),
                        _1_500000 = new AmixerOpenOptimizerStep_3_0(48, "1.500000"),
                        _1_531250 = new AmixerOpenOptimizerStep_3_0(49, "1.531250"),
                        _1_562500 = new AmixerOpenOptimizerStep_3_0(50, "1.562500"),
                        _1_593750 = new AmixerOpenOptimizerStep_3_0(51, "1.593750"),
                        _1_625000 = new AmixerOpenOptimizerStep_3_0(52, "1.625000"),
                        _1_656250 = new AmixerOpenOptimizerStep_3_0(53, "1.656250"),
                        _1_687500 = new AmixerOpenOptimizerStep_3_0(54, "1.687500"),
                        _1_718750 = new AmixerOpenOptimizerStep_3_0(55, "1.718750"),
                        _1_750000 = new AmixerOpenOptimizerStep_3_0(56, "1.750000"),
                        _1_781250 = new AmixerOpenOptimizerStep_3_0(57, "1.781250"),
                        _1_812500 = new AmixerOpenOptimizerStep_3_0(58, "1.812500"),
                        _1_843750 = new AmixerOpenOptimizerStep_3_0(59, "1.843750"),
                        _1_875000 = new AmixerOpenOptimizerStep_3_0(60, "1.875000"),
                        _1_906250 = new AmixerOpenOptimizerStep_3_0(61, "1.906250"),
                        _1_937500 = new AmixerOpenOptimizerStep_3_0(62, "1.937500"),
                        _1_968750 = new AmixerOpenOptimizerStep_3_0(63, "1.968750"),
                        Minus2_000000 = new AmixerOpenOptimizerStep_3_0(64 , "-2.000000"),
                        Minus1_968750 = new AmixerOpenOptimizerStep_3_0(65 , "-1.968750"),
                        Minus1_937500 = new AmixerOpenOptimizerStep_3_0(66 , "-1.937500"),
                        Minus1_906250 = new AmixerOpenOptimizerStep_3_0(67 , "-1.906250"),
                        Minus1_875000 = new AmixerOpenOptimizerStep_3_0(68 , "-1.875000"),
                        Minus1_843750 = new AmixerOpenOptimizerStep_3_0(69 , "-1.843750"),
                        Minus1_812500 = new AmixerOpenOptimizerStep_3_0(70 , "-1.812500"),
                        Minus1_781250 = new AmixerOpenOptimizerStep_3_0(71 , "-1.781250"),
                        Minus1_750000 = new AmixerOpenOptimizerStep_3_0(72 , "-1.750000"),
                        Minus1_718750 = new AmixerOpenOptimizerStep_3_0(73 , "-1.718750"),
                        Minus1_687500 = new AmixerOpenOptimizerStep_3_0(74 , "-1.687500"),
                        Minus1_656250 = new AmixerOpenOptimizerStep_3_0(75 , "-1.656250"),
                        Minus1_625000 = new AmixerOpenOptimizerStep_3_0(76 , "-1.625000"),
                        Minus1_593750 = new AmixerOpenOptimizerStep_3_0(77 , "-1.593750"),
                        Minus1_562500 = new AmixerOpenOptimizerStep_3_0(78 , "-1.562500"),
                        Minus1_531250 = new AmixerOpenOptimizerStep_3_0(79 , "-1.531250"),
                        Minus1_500000 = new AmixerOpenOptimizerStep_3_0(80 , "-1.500000"),
                        Minus1_468750 = new AmixerOpenOptimizerStep_3_0(81 , "-1.468750"),
                        Minus1_437500 = new AmixerOpenOptimizerStep_3_0(82 , "-1.437500"),
                        Minus1_406250 = new AmixerOpenOptimizerStep_3_0(83 , "-1.406250"),
                        Minus1_375000 = new AmixerOpenOptimizerStep_3_0(84 , "-1.375000"),
                        Minus1_343750 = new AmixerOpenOptimizerStep_3_0(85 , "-1.343750"),
                        Minus1_312500 = new AmixerOpenOptimizerStep_3_0(86 , "-1.312500"),
                        Minus1_281250 = new AmixerOpenOptimizerStep_3_0(87 , "-1.281250"),
                        Minus1_250000 = new AmixerOpenOptimizerStep_3_0(88 , "-1.250000"),
                        Minus1_218750 = new AmixerOpenOptimizerStep_3_0(89 , "-1.218750"),
                        Minus1_187500 = new AmixerOpenOptimizerStep_3_0(90 , "-1.187500"),
                        Minus1_156250 = new AmixerOpenOptimizerStep_3_0(91 , "-1.156250"),
                        Minus1_125000 = new AmixerOpenOptimizerStep_3_0(92 , "-1.125000"),
                        Minus1_093750 = new AmixerOpenOptimizerStep_3_0(93 , "-1.093750"),
                        Minus1_062500 = new AmixerOpenOptimizerStep_3_0(94 , "-1.062500"),
                        Minus1_031250 = new AmixerOpenOptimizerStep_3_0(95 , "-1.031250"),
                        Minus1_000000 = new AmixerOpenOptimizerStep_3_0(96 , "-1.000000"),
                        Minus0_968750 = new AmixerOpenOptimizerStep_3_0(97 , "-0.968750"),
                        Minus0_937500 = new AmixerOpenOptimizerStep_3_0(98 , "-0.937500"),
                        Minus0_906250 = new AmixerOpenOptimizerStep_3_0(99 , "-0.906250"),
                        Minus0_875000 = new AmixerOpenOptimizerStep_3_0(100, "-0.875000"),
                        Minus0_843750 = new AmixerOpenOptimizerStep_3_0(101, "-0.843750"),
                        Minus0_812500 = new AmixerOpenOptimizerStep_3_0(102, "-0.812500"),
                        Minus0_781250 = new AmixerOpenOptimizerStep_3_0(103, "-0.781250"),
                        Minus0_750000 = new AmixerOpenOptimizerStep_3_0(104, "-0.750000"),
                        Minus0_718750 = new AmixerOpenOptimizerStep_3_0(105, "-0.718750"),
                        Minus0_687500 = new AmixerOpenOptimizerStep_3_0(106, "-0.687500"),
                        Minus0_656250 = new AmixerOpenOptimizerStep_3_0(107, "-0.656250"),
                        Minus0_625000 = new AmixerOpenOptimizerStep_3_0(108, "-0.625000"),
                        Minus0_593750 = new AmixerOpenOptimizerStep_3_0(109, "-0.593750"),
                        Minus0_562500 = new AmixerOpenOptimizerStep_3_0(110, "-0.562500"),
                        Minus0_531250 = new AmixerOpenOptimizerStep_3_0(111, "-0.531250"),
                        Minus0_500000 = new AmixerOpenOptimizerStep_3_0(112, "-0.500000"),
                        Minus0_468750 = new AmixerOpenOptimizerStep_3_0(113, "-0.468750"),
                        Minus0_437500 = new AmixerOpenOptimizerStep_3_0(114, "-0.437500"),
                        Minus0_406250 = new AmixerOpenOptimizerStep_3_0(115, "-0.406250"),
                        Minus0_375000 = new AmixerOpenOptimizerStep_3_0(116, "-0.375000"),
                        Minus0_343750 = new AmixerOpenOptimizerStep_3_0(117, "-0.343750"),
                        Minus0_312500 = new AmixerOpenOptimizerStep_3_0(118, "-0.312500"),
                        Minus0_281250 = new AmixerOpenOptimizerStep_3_0(119, "-0.281250"),
                        Minus0_250000 = new AmixerOpenOptimizerStep_3_0(120, "-0.250000"),
                        Minus0_218750 = new AmixerOpenOptimizerStep_3_0(121, "-0.218750"),
                        Minus0_187500 = new AmixerOpenOptimizerStep_3_0(122, "-0.187500"),
                        Minus0_156250 = new AmixerOpenOptimizerStep_3_0(123, "-0.156250"),
                        Minus0_125000 = new AmixerOpenOptimizerStep_3_0(124, "-0.125000"),
                        Minus0_093750 = new AmixerOpenOptimizerStep_3_0(125, "-0.093750"),
                        Minus0_062500 = new AmixerOpenOptimizerStep_3_0(126, "-0.062500"),
                        Minus0_031250 = new AmixerOpenOptimizerStep_3_0(127, "-0.031250")                        
                    });
            }
            /// <summary>
            /// The constructor is private, so no new steps can be created outside the static
            /// constructor. This keeps the set closed at the 129 instances defined there. The ID
            /// and name are handed unchanged to the Step base class.
            /// </summary>
            private AmixerOpenOptimizerStep_3_0(int id, string name)
                : base(id, name)
            {
            }
            #endregion
        }
        #endregion   
    }
}
