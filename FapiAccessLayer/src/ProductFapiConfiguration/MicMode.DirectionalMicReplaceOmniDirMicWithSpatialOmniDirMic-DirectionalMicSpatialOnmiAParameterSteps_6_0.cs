/*
 * Defines two closed sets of named step values for MicMode settings, each a sealed nested class
 * deriving from Step whose private constructor means its only instances are those built in its
 * static constructor. Each static constructor passes a step with id -1 as the unknown value, plus
 * an array of known steps, to a Steps collection, and assigns every public static field inline
 * while building that array. The second set holds 128 steps with ids 0 to 127 whose names are
 * multiples of 0.03125. Its two explicit casts turn an int id or a name string into a step through
 * that collection.
 */
using System;
using System.Numerics;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /** \brief MicMode */
    public partial class MicMode
    {
        /** \brief DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0 */
        public sealed partial class DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0 : Step
        {
            /** Static Construction */
            static DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0() {

                // Create Steps
                Steps = new Steps< DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0 >(
                    // Unknown Step
                    UnknownStepValue = new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic"),
                    new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0 [] { 
                    /** \brief Omni */
                    Omni = new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0(0, "Omni"),
                    /** \brief Spatial Omni */
                    SpatialOmni = new DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0(1, "SpatialOmni"),
                    });

            }

            /** Private Initialization */
            private DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0(Int32 id,string name)
                : base(id,name)
            {
            }


        }
        /** \brief DirectionalMicSpatialOnmiAParameterStep_6_0 */
        public sealed class DirectionalMicSpatialOnmiAParameterStep_6_0 : Step
        {
            /** \brief Unknown Step */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 UnknownStepValue;
            /** \brief 0.000000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_000000;
            /** \brief 0.031250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_031250;
            /** \brief 0.062500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_062500;
            /** \brief 0.093750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_093750;
            /** \brief 0.125000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_125000;
            /** \brief 0.156250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_156250;
            /** \brief 0.187500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_187500;
            /** \brief 0.218750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_218750;
            /** \brief 0.250000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_250000;
            /** \brief 0.281250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_281250;
            /** \brief 0.312500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_312500;
            /** \brief 0.343750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_343750;
            /** \brief 0.375000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_375000;
            /** \brief 0.406250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_406250;
            /** \brief 0.437500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_437500;
            /** \brief 0.468750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_468750;
            /** \brief 0.500000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_500000;
            /** \brief 0.531250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_531250;
            /** \brief 0.562500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_562500;
            /** \brief 0.593750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_593750;
            /** \brief 0.625000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_625000;
            /** \brief 0.656250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_656250;
            /** \brief 0.687500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_687500;
            /** \brief 0.718750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_718750;
            /** \brief 0.750000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_750000;
            /** \brief 0.781250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_781250;
            /** \brief 0.812500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_812500;
            /** \brief 0.843750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_843750;
            /** \brief 0.875000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_875000;
            /** \brief 0.906250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_906250;
            /** \brief 0.937500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_937500;
            /** \brief 0.968750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _0_968750;
            /** \brief 1.000000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_000000;
            /** \brief 1.031250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_031250;
            /** \brief 1.062500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_062500;
            /** \brief 1.093750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_093750;
            /** \brief 1.125000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_125000;
            /** \brief 1.156250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_156250;
            /** \brief 1.187500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_187500;
            /** \brief 1.218750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_218750;
            /** \brief 1.250000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_250000;
            /** \brief 1.281250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_281250;
            /** \brief 1.312500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_312500;
            /** \brief 1.343750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_343750;
            /** \brief 1.375000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_375000;
            /** \brief 1.406250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_406250;
            /** \brief 1.437500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_437500;
            /** \brief 1.468750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_468750;
            /** \brief 1.500000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_500000;
            /** \brief 1.531250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_531250;
            /** \brief 1.562500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_562500;
            /** \brief 1.593750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_593750;
            /** \brief 1.625000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_625000;
            /** \brief 1.656250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_656250;
            /** \brief 1.687500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_687500;
            /** \brief 1.718750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_718750;
            /** \brief 1.750000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_750000;
            /** \brief 1.781250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_781250;
            /** \brief 1.812500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_812500;
            /** \brief 1.843750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_843750;
            /** \brief 1.875000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_875000;
            /** \brief 1.906250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_906250;
            /** \brief 1.937500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_937500;
            /** \brief 1.968750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 _1_968750;
            /** \brief -2.000000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus2_000000;
            /** \brief -1.968750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_968750;
            /** \brief -1.937500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_937500;
            /** \brief -1.906250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_906250;
            /** \brief -1.875000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_875000;
            /** \brief -1.843750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_843750;
            /** \brief -1.812500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_812500;
            /** \brief -1.781250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_781250;
            /** \brief -1.750000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_750000;
            /** \brief -1.718750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_718750;
            /** \brief -1.687500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_687500;
            /** \brief -1.656250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_656250;
            /** \brief -1.625000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_625000;
            /** \brief -1.593750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_593750;
            /** \brief -1.562500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_562500;
            /** \brief -1.531250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_531250;
            /** \brief -1.500000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_500000;
            /** \brief -1.468750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_468750;
            /** \brief -1.437500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_437500;
            /** \brief -1.406250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_406250;
            /** \brief -1.375000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_375000;
            /** \brief -1.343750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_343750;
            /** \brief -1.312500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_312500;
            /** \brief -1.281250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_281250;
            /** \brief -1.250000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_250000;
            /** \brief -1.218750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_218750;
            /** \brief -1.187500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_187500;
            /** \brief -1.156250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_156250;
            /** \brief -1.125000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_125000;
            /** \brief -1.093750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_093750;
            /** \brief -1.062500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_062500;
            /** \brief -1.031250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_031250;
            /** \brief -1.000000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus1_000000;
            /** \brief -0.968750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_968750;
            /** \brief -0.937500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_937500;
            /** \brief -0.906250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_906250;
            /** \brief -0.875000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_875000;
            /** \brief -0.843750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_843750;
            /** \brief -0.812500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_812500;
            /** \brief -0.781250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_781250;
            /** \brief -0.750000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_750000;
            /** \brief -0.718750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_718750;
            /** \brief -0.687500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_687500;
            /** \brief -0.656250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_656250;
            /** \brief -0.625000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_625000;
            /** \brief -0.593750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_593750;
            /** \brief -0.562500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_562500;
            /** \brief -0.531250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_531250;
            /** \brief -0.500000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_500000;
            /** \brief -0.468750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_468750;
            /** \brief -0.437500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_437500;
            /** \brief -0.406250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_406250;
            /** \brief -0.375000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_375000;
            /** \brief -0.343750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_343750;
            /** \brief -0.312500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_312500;
            /** \brief -0.281250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_281250;
            /** \brief -0.250000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_250000;
            /** \brief -0.218750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_218750;
            /** \brief -0.187500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_187500;
            /** \brief -0.156250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_156250;
            /** \brief -0.125000 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_125000;
            /** \brief -0.093750 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_093750;
            /** \brief -0.062500 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_062500;
            /** \brief -0.031250 */
            public static readonly DirectionalMicSpatialOnmiAParameterStep_6_0 Minus0_031250;
            /** \brief All Steps */
            public static readonly Steps< DirectionalMicSpatialOnmiAParameterStep_6_0 > Steps;

            /** Static Construction */
            static DirectionalMicSpatialOnmiAParameterStep_6_0() {

                // Create Steps
                Steps = new Steps< DirectionalMicSpatialOnmiAParameterStep_6_0 >(
                    // Unknown Step
                    UnknownStepValue = new DirectionalMicSpatialOnmiAParameterStep_6_0(-1, "UnknownStepValue - MicMode 6.0 - DirectionalMicSpatialOnmiAParameter"),
                    new DirectionalMicSpatialOnmiAParameterStep_6_0 [] { 
                    /** \brief 0.000000 */
                    _0_000000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(0, "0.000000"),
                    /** \brief 0.031250 */
                    _0_031250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(1, "0.031250"),
                    /** \brief 0.062500 */
                    _0_062500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(2, "0.062500"),
                    /** \brief 0.093750 */
                    _0_093750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(3, "0.093750"),
                    /** \brief 0.125000 */
                    _0_125000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(4, "0.125000"),
                    /** \brief 0.156250 */
                    _0_156250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(5, "0.156250"),
                    /** \brief 0.187500 */
                    _0_187500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(6, "0.187500"),
                    /** \brief 0.218750 */
                    _0_218750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(7, "0.218750"),
                    /** \brief 0.250000 */
                    _0_250000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(8, "0.250000"),
                    /** \brief 0.281250 */
                    _0_281250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(9, "0.281250"),
                    /** \brief 0.312500 */
                    _0_312500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(10, "0.312500"),
                    /** \brief 0.343750 */
                    _0_343750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(11, "0.343750"),
                    /** \brief 0.375000 */
                    _0_375000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(12, "0.375000"),
                    /** \brief 0.406250 */
                    _0_406250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(13, "0.406250"),
                    /** \brief 0.437500 */
                    _0_437500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(14, "0.437500"),
                    /** \brief 0.468750 */
                    _0_468750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(15, "0.468750"),
                    /** \brief 0.500000 */
                    _0_500000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(16, "0.500000"),
                    /** \brief 0.531250 */
                    _0_531250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(17, "0.531250"),
                    /** \brief 0.562500 */
                    _0_562500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(18, "0.562500"),
                    /** \brief 0.593750 */
                    _0_593750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(19, "0.593750"),
                    /** \brief 0.625000 */
                    _0_625000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(20, "0.625000"),
                    /** \brief 0.656250 */
                    _0_656250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(21, "0.656250"),
                    /** \brief 0.687500 */
                    _0_687500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(22, "0.687500"),
                    /** \brief 0.718750 */
                    _0_718750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(23, "0.718750"),
                    /** \brief 0.750000 */
                    _0_750000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(24, "0.750000"),
                    /** \brief 0.781250 */
                    _0_781250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(25, "0.781250"),
                    /** \brief 0.812500 */
                    _0_812500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(26, "0.812500"),
                    /** \brief 0.843750 */
                    _0_843750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(27, "0.843750"),
                    /** \brief 0.875000 */
                    _0_875000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(28, "0.875000"),
                    /** \brief 0.906250 */
                    _0_906250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(29, "0.906250"),
                    /** \brief 0.937500 */
                    _0_937500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(30, "0.937500"),
                    /** \brief 0.968750 */
                    _0_968750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(31, "0.968750"),
                    /** \brief 1.000000 */
                    _1_000000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(32, "1.000000"),
                    /** \brief 1.031250 */
                    _1_031250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(33, "1.031250"),
                    /** \brief 1.062500 */
                    _1_062500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(34, "1.062500"),
                    /** \brief 1.093750 */
                    _1_093750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(35, "1.093750"),
                    /** \brief 1.125000 */
                    _1_125000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(36, "1.125000"),
                    /** \brief 1.156250 */
                    _1_156250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(37, "1.156250"),
                    /** \brief 1.187500 */
                    _1_187500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(38, "1.187500"),
                    /** \brief 1.218750 */
                    _1_218750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(39, "1.218750"),
                    /** \brief 1.250000 */
                    _1_250000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(40, "1.250000"),
                    /** \brief 1.281250 */
                    _1_281250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(41, "1.281250"),
                    /** \brief 1.312500 */
                    _1_312500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(42, "1.312500"),
                    /** \brief 1.343750 */
                    _1_343750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(43, "1.343750"),
                    /** \brief 1.375000 */
                    _1_375000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(44, "1.375000"),
                    /** \brief 1.406250 */
                    _1_406250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(45, "1.406250"),
                    /** \brief 1.437500 */
                    _1_437500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(46, "1.437500"),
                    /** \brief 1.468750 */
                    _1_468750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(47, "1.468750"),
                    /** \brief 1.500000 */
                    _1_500000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(48, "1.500000"),
                    /** \brief 1.531250 */
                    _1_531250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(49, "1.531250"),
                    /** \brief 1.562500 */
                    _1_562500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(50, "1.562500"),
                    /** \brief 1.593750 */
                    _1_593750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(51, "1.593750"),
                    /** \brief 1.625000 */
                    _1_625000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(52, "1.625000"),
                    /** \brief 1.656250 */
                    _1_656250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(53, "1.656250"),
                    /** \brief 1.687500 */
                    _1_687500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(54, "1.687500"),
                    /** \brief 1.718750 */
                    _1_718750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(55, "1.718750"),
                    /** \brief 1.750000 */
                    _1_750000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(56, "1.750000"),
                    /** \brief 1.781250 */
                    _1_781250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(57, "1.781250"),
                    /** \brief 1.812500 */
                    _1_812500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(58, "1.812500"),
                    /** \brief 1.843750 */
                    _1_843750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(59, "1.843750"),
                    /** \brief 1.875000 */
                    _1_875000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(60, "1.875000"),
                    /** \brief 1.906250 */
                    _1_906250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(61, "1.906250"),
                    /** \brief 1.937500 */
                    _1_937500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(62, "1.937500"),
                    /** \brief 1.968750 */
                    _1_968750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(63, "1.968750"),
                    /** \brief -2.000000 */
                    Minus2_000000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(64, "-2.000000"),
                    /** \brief -1.968750 */
                    Minus1_968750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(65, "-1.968750"),
                    /** \brief -1.937500 */
                    Minus1_937500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(66, "-1.937500"),
                    /** \brief -1.906250 */
                    Minus1_906250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(67, "-1.906250"),
                    /** \brief -1.875000 */
                    Minus1_875000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(68, "-1.875000"),
                    /** \brief -1.843750 */
                    Minus1_843750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(69, "-1.843750"),
                    /** \brief -1.812500 */
                    Minus1_812500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(70, "-1.812500"),
                    /** \brief -1.781250 */
                    Minus1_781250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(71, "-1.781250"),
                    /** \brief -1.750000 */
                    Minus1_750000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(72, "-1.750000"),
                    /** \brief -1.718750 */
                    Minus1_718750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(73, "-1.718750"),
                    /** \brief -1.687500 */
                    Minus1_687500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(74, "-1.687500"),
                    /** \brief -1.656250 */
                    Minus1_656250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(75, "-1.656250"),
                    /** \brief -1.625000 */
                    Minus1_625000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(76, "-1.625000"),
                    /** \brief -1.593750 */
                    Minus1_593750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(77, "-1.593750"),
                    /** \brief -1.562500 */
                    Minus1_562500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(78, "-1.562500"),
                    /** \brief -1.531250 */
                    Minus1_531250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(79, "-1.531250"),
                    /** \brief -1.500000 */
                    Minus1_500000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(80, "-1.500000"),
                    /** \brief -1.468750 */
                    Minus1_468750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(81, "-1.468750"),
                    /** \brief -1.437500 */
                    Minus1_437500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(82, "-1.437500"),
                    /** \brief -1.406250 */
                    Minus1_406250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(83, "-1.406250"),
                    /** \brief -1.375000 */
                    Minus1_375000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(84, "-1.375000"),
                    /** \brief -1.343750 */
                    Minus1_343750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(85, "-1.343750"),
                    /** \brief -1.312500 */
                    Minus1_312500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(86, "-1.312500"),
                    /** \brief -1.281250 */
                    Minus1_281250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(87, "-1.281250"),
                    /** \brief -1.250000 */
                    Minus1_250000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(88, "-1.250000"),
                    /** \brief -1.218750 */
                    Minus1_218750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(89, "-1.218750"),
                    /** \brief -1.187500 */
                    Minus1_187500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(90, "-1.187500"),
                    /** \brief -1.156250 */
                    Minus1_156250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(91, "-1.156250"),
                    /** \brief -1.125000 */
                    Minus1_125000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(92, "-1.125000"),
                    /** \brief -1.093750 */
                    Minus1_093750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(93, "-1.093750"),
                    /** \brief -1.062500 */
                    Minus1_062500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(94, "-1.062500"),
                    /** \brief -1.031250 */
                    Minus1_031250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(95, "-1.031250"),
                    /** \brief -1.000000 */
                    Minus1_000000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(96, "-1.000000"),
                    /** \brief -0.968750 */
                    Minus0_968750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(97, "-0.968750"),
                    /** \brief -0.937500 */
                    Minus0_937500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(98, "-0.937500"),
                    /** \brief -0.906250 */
                    Minus0_906250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(99, "-0.906250"),
                    /** \brief -0.875000 */
                    Minus0_875000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(100, "-0.875000"),
                    /** \brief -0.843750 */
                    Minus0_843750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(101, "-0.843750"),
                    /** \brief -0.812500 */
                    Minus0_812500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(102, "-0.812500"),
                    /** \brief -0.781250 */
                    Minus0_781250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(103, "-0.781250"),
                    /** \brief -0.750000 */
                    Minus0_750000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(104, "-0.750000"),
                    /** \brief -0.718750 */
                    Minus0_718750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(105, "-0.718750"),
                    /** \brief -0.687500 */
                    Minus0_687500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(106, "-0.687500"),
                    /** \brief -0.656250 */
                    Minus0_656250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(107, "-0.656250"),
                    /** \brief -0.625000 */
                    Minus0_625000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(108, "-0.625000"),
                    /** \brief -0.593750 */
                    Minus0_593750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(109, "-0.593750"),
                    /** \brief -0.562500 */
                    Minus0_562500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(110, "-0.562500"),
                    /** \brief -0.531250 */
                    Minus0_531250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(111, "-0.531250"),
                    /** \brief -0.500000 */
                    Minus0_500000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(112, "-0.500000"),
                    /** \brief -0.468750 */
                    Minus0_468750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(113, "-0.468750"),
                    /** \brief -0.437500 */
                    Minus0_437500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(114, "-0.437500"),
                    /** \brief -0.406250 */
                    Minus0_406250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(115, "-0.406250"),
                    /** \brief -0.375000 */
                    Minus0_375000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(116, "-0.375000"),
                    /** \brief -0.343750 */
                    Minus0_343750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(117, "-0.343750"),
                    /** \brief -0.312500 */
                    Minus0_312500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(118, "-0.312500"),
                    /** \brief -0.281250 */
                    Minus0_281250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(119, "-0.281250"),
                    /** \brief -0.250000 */
                    Minus0_250000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(120, "-0.250000"),
                    /** \brief -0.218750 */
                    Minus0_218750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(121, "-0.218750"),
                    /** \brief -0.187500 */
                    Minus0_187500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(122, "-0.187500"),
                    /** \brief -0.156250 */
                    Minus0_156250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(123, "-0.156250"),
                    /** \brief -0.125000 */
                    Minus0_125000 = new DirectionalMicSpatialOnmiAParameterStep_6_0(124, "-0.125000"),
                    /** \brief -0.093750 */
                    Minus0_093750 = new DirectionalMicSpatialOnmiAParameterStep_6_0(125, "-0.093750"),
                    /** \brief -0.062500 */
                    Minus0_062500 = new DirectionalMicSpatialOnmiAParameterStep_6_0(126, "-0.062500"),
                    /** \brief -0.031250 */
                    Minus0_031250 = new DirectionalMicSpatialOnmiAParameterStep_6_0(127, "-0.031250"),
                    });

            }

            /** Private Initialization */
            private DirectionalMicSpatialOnmiAParameterStep_6_0(Int32 id,string name)
                : base(id,name)
            {
            }

            /// <summary>
            /// Converts a raw id to its step through the shared Steps collection; C# runs the
            /// static constructor before this body first reads Steps, so the collection is filled
            /// by then. The registered ids 0 to 127 follow a seven-bit two's-complement pattern
            /// with five fraction bits. Ids 0 to 63 are named id/32 and ids 64 to 127 are named
            /// (id-128)/32, so 16 gives "0.500000", 64 gives "-2.000000", 96 gives "-1.000000" and
            /// 127 gives "-0.031250". The unknown step was built with id -1.
            /// </summary>
            public static explicit operator DirectionalMicSpatialOnmiAParameterStep_6_0 (int id)
            {
              // The lookup result is returned unchanged, so this cast adds no range check of its
              // own; an id such as 128 or -1 is handled entirely by GetStepByID.
              return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Converts a step name into its step through the same collection. The registered names
            /// are the fixed six-decimal strings passed to the constructor, such as "0.031250" or
            /// "-1.000000", not field identifiers such as Minus1_000000. A value formatted
            /// differently, like "1.0" or "-1", is not one of the registered names.
            /// </summary>
            public static explicit operator DirectionalMicSpatialOnmiAParameterStep_6_0 (string name)
            {
              // As with the id cast, the result comes straight from GetStepByName with no checks
              // here, so what happens with null or unregistered names depends on that method
              // alone.
              return Steps.GetStepByName(name);
            }
        }
    }
}
