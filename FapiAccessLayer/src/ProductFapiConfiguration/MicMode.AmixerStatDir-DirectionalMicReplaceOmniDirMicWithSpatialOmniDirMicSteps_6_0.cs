/*
 * Defines, inside MicMode, closed sets of named values for several mic settings of mode 6.0, each
 * one a sealed Step subclass whose instances are its public static readonly fields. In the first
 * four types, the static constructor creates each instance with an integer id and a name text,
 * assigns it to its field, and hands them all to a Steps<T> registry, together with a sentinel of
 * id -1. Callers get a value either from a field or through the explicit casts from Int32 and
 * string, which look it up in that registry by id or by name. The runtime runs a static
 * constructor before the first use of any static member, so in those four types a cast runs
 * against a filled registry. The fifth type declares the same kind of fields and casts for an Omni
 * or SpatialOmni choice.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration {
    public partial class MicMode
    {
        /// <summary>
        /// Holds 128 signed values spaced 1/32 apart, from -2.0 up to 1.96875, plus a sentinel.
        /// Each value is a single shared instance, and its meaning is carried by its id and its
        /// name text. Code that stores or sends the setting as a number uses the id. Code that
        /// shows it uses the name.
        /// </summary>
        public sealed class AmixerStatDirStep_6_0: Step {
            /// <summary>
            /// Sentinel with id -1, below every real id from 0 to 127. The static constructor
            /// passes it to Steps separately from the array of known values. Its name text names
            /// the mode and the setting, so it reads differently from the sentinels of the other
            /// step types in this class.
            /// </summary>
            public static readonly AmixerStatDirStep_6_0 UnknownStepValue;
            /// <summary>
            /// Fields _0_000000 through _1_968750 get ids 0 to 63, and each name is the id divided
            /// by 32, written with six decimals. For example, id 1 gives 0.031250, id 40 gives
            /// 1.250000 and id 63 gives 1.968750. C# identifiers can't begin with a digit or hold
            /// '.' or '-', so each field name is its name text with a leading underscore and '.'
            /// turned into '_'.
            /// </summary>
            public static readonly AmixerStatDirStep_6_0 _0_000000;
            public static readonly AmixerStatDirStep_6_0 _0_031250;
            public static readonly AmixerStatDirStep_6_0 _0_062500;
            public static readonly AmixerStatDirStep_6_0 _0_093750;
            public static readonly AmixerStatDirStep_6_0 _0_125000;
            public static readonly AmixerStatDirStep_6_0 _0_156250;
            public static readonly AmixerStatDirStep_6_0 _0_187500;
            public static readonly AmixerStatDirStep_6_0 _0_218750;
            public static readonly AmixerStatDirStep_6_0 _0_250000;
            public static readonly AmixerStatDirStep_6_0 _0_281250;
            public static readonly AmixerStatDirStep_6_0 _0_312500;
            public static readonly AmixerStatDirStep_6_0 _0_343750;
            public static readonly AmixerStatDirStep_6_0 _0_375000;
            public static readonly AmixerStatDirStep_6_0 _0_406250;
            public static readonly AmixerStatDirStep_6_0 _0_437500;
            public static readonly AmixerStatDirStep_6_0 _0_468750;
            public static readonly AmixerStatDirStep_6_0 _0_500000;
            public static readonly AmixerStatDirStep_6_0 _0_531250;
            public static readonly AmixerStatDirStep_6_0 _0_562500;
            public static readonly AmixerStatDirStep_6_0 _0_593750;
            public static readonly AmixerStatDirStep_6_0 _0_625000;
            public static readonly AmixerStatDirStep_6_0 _0_656250;
            public static readonly AmixerStatDirStep_6_0 _0_687500;
            public static readonly AmixerStatDirStep_6_0 _0_718750;
            public static readonly AmixerStatDirStep_6_0 _0_750000;
            public static readonly AmixerStatDirStep_6_0 _0_781250;
            public static readonly AmixerStatDirStep_6_0 _0_812500;
            public static readonly AmixerStatDirStep_6_0 _0_843750;
            public static readonly AmixerStatDirStep_6_0 _0_875000;
            public static readonly AmixerStatDirStep_6_0 _0_906250;
            public static readonly AmixerStatDirStep_6_0 _0_937500;
            public static readonly AmixerStatDirStep_6_0 _0_968750;
            public static readonly AmixerStatDirStep_6_0 _1_000000;
            public static readonly AmixerStatDirStep_6_0 _1_031250;
            public static readonly AmixerStatDirStep_6_0 _1_062500;
            public static readonly AmixerStatDirStep_6_0 _1_093750;
            public static readonly AmixerStatDirStep_6_0 _1_125000;
            public static readonly AmixerStatDirStep_6_0 _1_156250;
            public static readonly AmixerStatDirStep_6_0 _1_187500;
            public static readonly AmixerStatDirStep_6_0 _1_218750;
            public static readonly AmixerStatDirStep_6_0 _1_250000;
            public static readonly AmixerStatDirStep_6_0 _1_281250;
            public static readonly AmixerStatDirStep_6_0 _1_312500;
            public static readonly AmixerStatDirStep_6_0 _1_343750;
            public static readonly AmixerStatDirStep_6_0 _1_375000;
            public static readonly AmixerStatDirStep_6_0 _1_406250;
            public static readonly AmixerStatDirStep_6_0 _1_437500;
            public static readonly AmixerStatDirStep_6_0 _1_468750;
            public static readonly AmixerStatDirStep_6_0 _1_500000;
            public static readonly AmixerStatDirStep_6_0 _1_531250;
            public static readonly AmixerStatDirStep_6_0 _1_562500;
            public static readonly AmixerStatDirStep_6_0 _1_593750;
            public static readonly AmixerStatDirStep_6_0 _1_625000;
            public static readonly AmixerStatDirStep_6_0 _1_656250;
            public static readonly AmixerStatDirStep_6_0 _1_687500;
            public static readonly AmixerStatDirStep_6_0 _1_718750;
            public static readonly AmixerStatDirStep_6_0 _1_750000;
            public static readonly AmixerStatDirStep_6_0 _1_781250;
            public static readonly AmixerStatDirStep_6_0 _1_812500;
            public static readonly AmixerStatDirStep_6_0 _1_843750;
            public static readonly AmixerStatDirStep_6_0 _1_875000;
            public static readonly AmixerStatDirStep_6_0 _1_906250;
            public static readonly AmixerStatDirStep_6_0 _1_937500;
            public static readonly AmixerStatDirStep_6_0 _1_968750;
            /// <summary>
            /// The negative values continue the id sequence at 64 rather than coming before 0. To
            /// get the name value, read the id as a 7-bit two's-complement number and divide by 32.
            /// For id 64 that is (64 - 128) / 32 = -2.0. For id 70 it is (70 - 128) / 32 = -1.8125,
            /// which matches Minus1_812500. So id order is not numeric order: -2.0 comes right
            /// after 1.96875.
            /// </summary>
            public static readonly AmixerStatDirStep_6_0 Minus2_000000;
            public static readonly AmixerStatDirStep_6_0 Minus1_968750;
            public static readonly AmixerStatDirStep_6_0 Minus1_937500;
            public static readonly AmixerStatDirStep_6_0 Minus1_906250;
            public static readonly AmixerStatDirStep_6_0 Minus1_875000;
            public static readonly AmixerStatDirStep_6_0 Minus1_843750;
            public static readonly AmixerStatDirStep_6_0 Minus1_812500;
            public static readonly AmixerStatDirStep_6_0 Minus1_781250;
            public static readonly AmixerStatDirStep_6_0 Minus1_750000;
            public static readonly AmixerStatDirStep_6_0 Minus1_718750;
            public static readonly AmixerStatDirStep_6_0 Minus1_687500;
            public static readonly AmixerStatDirStep_6_0 Minus1_656250;
            public static readonly AmixerStatDirStep_6_0 Minus1_625000;
            public static readonly AmixerStatDirStep_6_0 Minus1_593750;
            public static readonly AmixerStatDirStep_6_0 Minus1_562500;
            public static readonly AmixerStatDirStep_6_0 Minus1_531250;
            public static readonly AmixerStatDirStep_6_0 Minus1_500000;
            public static readonly AmixerStatDirStep_6_0 Minus1_468750;
            public static readonly AmixerStatDirStep_6_0 Minus1_437500;
            public static readonly AmixerStatDirStep_6_0 Minus1_406250;
            public static readonly AmixerStatDirStep_6_0 Minus1_375000;
            public static readonly AmixerStatDirStep_6_0 Minus1_343750;
            public static readonly AmixerStatDirStep_6_0 Minus1_312500;
            public static readonly AmixerStatDirStep_6_0 Minus1_281250;
            public static readonly AmixerStatDirStep_6_0 Minus1_250000;
            public static readonly AmixerStatDirStep_6_0 Minus1_218750;
            public static readonly AmixerStatDirStep_6_0 Minus1_187500;
            public static readonly AmixerStatDirStep_6_0 Minus1_156250;
            public static readonly AmixerStatDirStep_6_0 Minus1_125000;
            public static readonly AmixerStatDirStep_6_0 Minus1_093750;
            public static readonly AmixerStatDirStep_6_0 Minus1_062500;
            public static readonly AmixerStatDirStep_6_0 Minus1_031250;
            public static readonly AmixerStatDirStep_6_0 Minus1_000000;
            public static readonly AmixerStatDirStep_6_0 Minus0_968750;
            public static readonly AmixerStatDirStep_6_0 Minus0_937500;
            public static readonly AmixerStatDirStep_6_0 Minus0_906250;
            public static readonly AmixerStatDirStep_6_0 Minus0_875000;
            public static readonly AmixerStatDirStep_6_0 Minus0_843750;
            public static readonly AmixerStatDirStep_6_0 Minus0_812500;
            public static readonly AmixerStatDirStep_6_0 Minus0_781250;
            public static readonly AmixerStatDirStep_6_0 Minus0_750000;
            public static readonly AmixerStatDirStep_6_0 Minus0_718750;
            public static readonly AmixerStatDirStep_6_0 Minus0_687500;
            public static readonly AmixerStatDirStep_6_0 Minus0_656250;
            public static readonly AmixerStatDirStep_6_0 Minus0_625000;
            public static readonly AmixerStatDirStep_6_0 Minus0_593750;
            public static readonly AmixerStatDirStep_6_0 Minus0_562500;
            public static readonly AmixerStatDirStep_6_0 Minus0_531250;
            public static readonly AmixerStatDirStep_6_0 Minus0_500000;
            public static readonly AmixerStatDirStep_6_0 Minus0_468750;
            public static readonly AmixerStatDirStep_6_0 Minus0_437500;
            public static readonly AmixerStatDirStep_6_0 Minus0_406250;
            public static readonly AmixerStatDirStep_6_0 Minus0_375000;
            public static readonly AmixerStatDirStep_6_0 Minus0_343750;
            public static readonly AmixerStatDirStep_6_0 Minus0_312500;
            public static readonly AmixerStatDirStep_6_0 Minus0_281250;
            public static readonly AmixerStatDirStep_6_0 Minus0_250000;
            public static readonly AmixerStatDirStep_6_0 Minus0_218750;
            public static readonly AmixerStatDirStep_6_0 Minus0_187500;
            public static readonly AmixerStatDirStep_6_0 Minus0_156250;
            public static readonly AmixerStatDirStep_6_0 Minus0_125000;
            public static readonly AmixerStatDirStep_6_0 Minus0_093750;
            public static readonly AmixerStatDirStep_6_0 Minus0_062500;
            /// <summary>
            /// Id 127 gives (127 - 128) / 32 = -0.03125, the last of the 128 ids. The set has no
            /// +2.0. Any further value would need id 128, which falls outside the 7-bit pattern
            /// that ids 0 to 127 follow.
            /// </summary>
            public static readonly AmixerStatDirStep_6_0 Minus0_031250;
            /// <summary>
            /// Registry of the sentinel and all 128 values. It is assigned once in the static
            /// constructor and read by both explicit casts. Because it is readonly, it keeps
            /// pointing to the same Steps object once the static constructor has finished.
            /// </summary>
            public static readonly Steps<AmixerStatDirStep_6_0> Steps;
            /// <summary>
            /// Turns a raw integer id into an instance by asking Steps. For example,
            /// (AmixerStatDirStep_6_0)72 gives Minus1_750000, since (72 - 128) / 32 = -1.75. For an
            /// integer outside 0 to 127, the result is whatever Steps.GetStepByID returns for an id
            /// it doesn't hold.
            /// </summary>
            public static explicit operator AmixerStatDirStep_6_0(Int32 id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Looks up by the name text given to the constructor, such as "-1.750000", not by the
            /// field identifier Minus1_750000. Every registered name carries six decimals, so
            /// "-1.75" is a different string from the stored one. The result for an unregistered
            /// name comes from Steps.GetStepByName.
            /// </summary>
            public static explicit operator AmixerStatDirStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            /// <summary>
            /// Every public field of this type is assigned only here, inside the argument list of
            /// the Steps constructor. The runtime runs this once, before the first access to any
            /// static member, so outside code reads the fields and Steps already filled.
            /// </summary>
            static AmixerStatDirStep_6_0()
            {
                // C# evaluates arguments left to right and array elements in order, so
                // UnknownStepValue and each field are assigned as their instance is built, before
                // the Steps constructor receives them. To add a value, declare a field and create
                // it here with an unused id and its name. Both casts resolve only through the ids
                // and names passed here, so a value left out of this array can't be reached
                // through them.
                Steps = new Steps<AmixerStatDirStep_6_0>(
                    UnknownStepValue = new AmixerStatDirStep_6_0(
                        -1, "UnknownStepValue - MicMode 6.0 - AmixerStatDir"),
                    new[] {
                        _0_000000 = new AmixerStatDirStep_6_0(
                            0, "0.000000"),
                        _0_031250 = new AmixerStatDirStep_6_0(
                            1, "0.031250"),
                        _0_062500 = new AmixerStatDirStep_6_0(
                            2, "0.062500"),
                        _0_093750 = new AmixerStatDirStep_6_0(
                            3, "0.093750"),
                        _0_125000 = new AmixerStatDirStep_6_0(
                            4, "0.125000"),
                        _0_156250 = new AmixerStatDirStep_6_0(
                            5, "0.156250"),
                        _0_187500 = new AmixerStatDirStep_6_0(
                            6, "0.187500"),
                        _0_218750 = new AmixerStatDirStep_6_0(
                            7, "0.218750"),
                        _0_250000 = new AmixerStatDirStep_6_0(
                            8, "0.250000"),
                        _0_281250 = new AmixerStatDirStep_6_0(
                            9, "0.281250"),
                        _0_312500 = new AmixerStatDirStep_6_0(
                            10, "0.312500"),
                        _0_343750 = new AmixerStatDirStep_6_0(
                            11, "0.343750"),
                        _0_375000 = new AmixerStatDirStep_6_0(
                            12, "0.375000"),
                        _0_406250 = new AmixerStatDirStep_6_0(
                            13, "0.406250"),
                        _0_437500 = new AmixerStatDirStep_6_0(
                            14, "0.437500"),
                        _0_468750 = new AmixerStatDirStep_6_0(
                            15, "0.468750"),
                        _0_500000 = new AmixerStatDirStep_6_0(
                            16, "0.500000"),
                        _0_531250 = new AmixerStatDirStep_6_0(
                            17, "0.531250"),
                        _0_562500 = new AmixerStatDirStep_6_0(
                            18, "0.562500"),
                        _0_593750 = new AmixerStatDirStep_6_0(
                            19, "0.593750"),
                        _0_625000 = new AmixerStatDirStep_6_0(
                            20, "0.625000"),
                        _0_656250 = new AmixerStatDirStep_6_0(
                            21, "0.656250"),
                        _0_687500 = new AmixerStatDirStep_6_0(
                            22, "0.687500"),
                        _0_718750 = new AmixerStatDirStep_6_0(
                            23, "0.718750"),
                        _0_750000 = new AmixerStatDirStep_6_0(
                            24, "0.750000"),
                        _0_781250 = new AmixerStatDirStep_6_0(
                            25, "0.781250"),
                        _0_812500 = new AmixerStatDirStep_6_0(
                            26, "0.812500"),
                        _0_843750 = new AmixerStatDirStep_6_0(
                            27, "0.843750"),
                        _0_875000 = new AmixerStatDirStep_6_0(
                            28, "0.875000"),
                        _0_906250 = new AmixerStatDirStep_6_0(
                            29, "0.906250"),
                        _0_937500 = new AmixerStatDirStep_6_0(
                            30, "0.937500"),
                        _0_968750 = new AmixerStatDirStep_6_0(
                            31, "0.968750"),
                        _1_000000 = new AmixerStatDirStep_6_0(
                            32, "1.000000"),
                        _1_031250 = new AmixerStatDirStep_6_0(
                            33, "1.031250"),
                        _1_062500 = new AmixerStatDirStep_6_0(
                            34, "1.062500"),
                        _1_093750 = new AmixerStatDirStep_6_0(
                            35, "1.093750"),
                        _1_125000 = new AmixerStatDirStep_6_0(
                            36, "1.125000"),
                        _1_156250 = new AmixerStatDirStep_6_0(
                            37, "1.156250"),
                        _1_187500 = new AmixerStatDirStep_6_0(
                            38, "1.187500"),
                        _1_218750 = new AmixerStatDirStep_6_0(
                            39, "1.218750"),
                        _1_250000 = new AmixerStatDirStep_6_0(
                            40, "1.250000"),
                        _1_281250 = new AmixerStatDirStep_6_0(
                            41, "1.281250"),
                        _1_312500 = new AmixerStatDirStep_6_0(
                            42, "1.312500"),
                        _1_343750 = new AmixerStatDirStep_6_0(
                            43, "1.343750"),
                        _1_375000 = new AmixerStatDirStep_6_0(
                            44, "1.375000"),
                        _1_406250 = new AmixerStatDirStep_6_0(
                            45, "1.406250"),
                        _1_437500 = new AmixerStatDirStep_6_0(
                            46, "1.437500"),
                        _1_468750 = new AmixerStatDirStep_6_0(
                            47, "1.468750"),
                        _1_500000 = new AmixerStatDirStep_6_0(
                            48, "1.500000"),
                        _1_531250 = new AmixerStatDirStep_6_0(
                            49, "1.531250"),
                        _1_562500 = new AmixerStatDirStep_6_0(
                            50, "1.562500"),
                        _1_593750 = new AmixerStatDirStep_6_0(
                            51, "1.593750"),
                        _1_625000 = new AmixerStatDirStep_6_0(
                            52, "1.625000"),
                        _1_656250 = new AmixerStatDirStep_6_0(
                            53, "1.656250"),
                        _1_687500 = new AmixerStatDirStep_6_0(
                            54, "1.687500"),
                        _1_718750 = new AmixerStatDirStep_6_0(
                            55, "1.718750"),
                        _1_750000 = new AmixerStatDirStep_6_0(
                            56, "1.750000"),
                        _1_781250 = new AmixerStatDirStep_6_0(
                            57, "1.781250"),
                        _1_812500 = new AmixerStatDirStep_6_0(
                            58, "1.812500"),
                        _1_843750 = new AmixerStatDirStep_6_0(
                            59, "1.843750"),
                        _1_875000 = new AmixerStatDirStep_6_0(
                            60, "1.875000"),
                        _1_906250 = new AmixerStatDirStep_6_0(
                            61, "1.906250"),
                        _1_937500 = new AmixerStatDirStep_6_0(
                            62, "1.937500"),
                        _1_968750 = new AmixerStatDirStep_6_0(
                            63, "1.968750"),
                        Minus2_000000 = new AmixerStatDirStep_6_0(
                            64, "-2.000000"),
                        Minus1_968750 = new AmixerStatDirStep_6_0(
                            65, "-1.968750"),
                        Minus1_937500 = new AmixerStatDirStep_6_0(
                            66, "-1.937500"),
                        Minus1_906250 = new AmixerStatDirStep_6_0(
                            67, "-1.906250"),
                        Minus1_875000 = new AmixerStatDirStep_6_0(
                            68, "-1.875000"),
                        Minus1_843750 = new AmixerStatDirStep_6_0(
                            69, "-1.843750"),
                        Minus1_812500 = new AmixerStatDirStep_6_0(
                            70, "-1.812500"),
                        Minus1_781250 = new AmixerStatDirStep_6_0(
                            71, "-1.781250"),
                        Minus1_750000 = new AmixerStatDirStep_6_0(
                            72, "-1.750000"),
                        Minus1_718750 = new AmixerStatDirStep_6_0(
                            73, "-1.718750"),
                        Minus1_687500 = new AmixerStatDirStep_6_0(
                            74, "-1.687500"),
                        Minus1_656250 = new AmixerStatDirStep_6_0(
                            75, "-1.656250"),
                        Minus1_625000 = new AmixerStatDirStep_6_0(
                            76, "-1.625000"),
                        Minus1_593750 = new AmixerStatDirStep_6_0(
                            77, "-1.593750"),
                        Minus1_562500 = new AmixerStatDirStep_6_0(
                            78, "-1.562500"),
                        Minus1_531250 = new AmixerStatDirStep_6_0(
                            79, "-1.531250"),
                        Minus1_500000 = new AmixerStatDirStep_6_0(
                            80, "-1.500000"),
                        Minus1_468750 = new AmixerStatDirStep_6_0(
                            81, "-1.468750"),
                        Minus1_437500 = new AmixerStatDirStep_6_0(
                            82, "-1.437500"),
                        Minus1_406250 = new AmixerStatDirStep_6_0(
                            83, "-1.406250"),
                        Minus1_375000 = new AmixerStatDirStep_6_0(
                            84, "-1.375000"),
                        Minus1_343750 = new AmixerStatDirStep_6_0(
                            85, "-1.343750"),
                        Minus1_312500 = new AmixerStatDirStep_6_0(
                            86, "-1.312500"),
                        Minus1_281250 = new AmixerStatDirStep_6_0(
                            87, "-1.281250"),
                        Minus1_250000 = new AmixerStatDirStep_6_0(
                            88, "-1.250000"),
                        Minus1_218750 = new AmixerStatDirStep_6_0(
                            89, "-1.218750"),
                        Minus1_187500 = new AmixerStatDirStep_6_0(
                            90, "-1.187500"),
                        Minus1_156250 = new AmixerStatDirStep_6_0(
                            91, "-1.156250"),
                        Minus1_125000 = new AmixerStatDirStep_6_0(
                            92, "-1.125000"),
                        Minus1_093750 = new AmixerStatDirStep_6_0(
                            93, "-1.093750"),
                        Minus1_062500 = new AmixerStatDirStep_6_0(
                            94, "-1.062500"),
                        Minus1_031250 = new AmixerStatDirStep_6_0(
                            95, "-1.031250"),
                        Minus1_000000 = new AmixerStatDirStep_6_0(
                            96, "-1.000000"),
                        Minus0_968750 = new AmixerStatDirStep_6_0(
                            97, "-0.968750"),
                        Minus0_937500 = new AmixerStatDirStep_6_0(
                            98, "-0.937500"),
                        Minus0_906250 = new AmixerStatDirStep_6_0(
                            99, "-0.906250"),
                        Minus0_875000 = new AmixerStatDirStep_6_0(
                            100, "-0.875000"),
                        Minus0_843750 = new AmixerStatDirStep_6_0(
                            101, "-0.843750"),
                        Minus0_812500 = new AmixerStatDirStep_6_0(
                            102, "-0.812500"),
                        Minus0_781250 = new AmixerStatDirStep_6_0(
                            103, "-0.781250"),
                        Minus0_750000 = new AmixerStatDirStep_6_0(
                            104, "-0.750000"),
                        Minus0_718750 = new AmixerStatDirStep_6_0(
                            105, "-0.718750"),
                        Minus0_687500 = new AmixerStatDirStep_6_0(
                            106, "-0.687500"),
                        Minus0_656250 = new AmixerStatDirStep_6_0(
                            107, "-0.656250"),
                        Minus0_625000 = new AmixerStatDirStep_6_0(
                            108, "-0.625000"),
                        Minus0_593750 = new AmixerStatDirStep_6_0(
                            109, "-0.593750"),
                        Minus0_562500 = new AmixerStatDirStep_6_0(
                            110, "-0.562500"),
                        Minus0_531250 = new AmixerStatDirStep_6_0(
                            111, "-0.531250"),
                        Minus0_500000 = new AmixerStatDirStep_6_0(
                            112, "-0.500000"),
                        Minus0_468750 = new AmixerStatDirStep_6_0(
                            113, "-0.468750"),
                        Minus0_437500 = new AmixerStatDirStep_6_0(
                            114, "-0.437500"),
                        Minus0_406250 = new AmixerStatDirStep_6_0(
                            115, "-0.406250"),
                        Minus0_375000 = new AmixerStatDirStep_6_0(
                            116, "-0.375000"),
                        Minus0_343750 = new AmixerStatDirStep_6_0(
                            117, "-0.343750"),
                        Minus0_312500 = new AmixerStatDirStep_6_0(
                            118, "-0.312500"),
                        Minus0_281250 = new AmixerStatDirStep_6_0(
                            119, "-0.281250"),
                        Minus0_250000 = new AmixerStatDirStep_6_0(
                            120, "-0.250000"),
                        Minus0_218750 = new AmixerStatDirStep_6_0(
                            121, "-0.218750"),
                        Minus0_187500 = new AmixerStatDirStep_6_0(
                            122, "-0.187500"),
                        Minus0_156250 = new AmixerStatDirStep_6_0(
                            123, "-0.156250"),
                        Minus0_125000 = new AmixerStatDirStep_6_0(
                            124, "-0.125000"),
                        Minus0_093750 = new AmixerStatDirStep_6_0(
                            125, "-0.093750"),
                        Minus0_062500 = new AmixerStatDirStep_6_0(
                            126, "-0.062500"),
                        Minus0_031250 = new AmixerStatDirStep_6_0(
                            127, "-0.031250")
                    }
                );
            }

            /// <summary>
            /// Private, so only code inside this class can create instances. Together with sealed,
            /// this limits the set of values to the sentinel and the 128 instances built in the
            /// static constructor. The id and name go straight to the Step base constructor.
            /// </summary>
            private AmixerStatDirStep_6_0(Int32 id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Four frequency offsets for directional mic correction. The type has the same shape as
        /// the one above: private construction, a registry, and id and name casts. Ids 0 to 3 are
        /// positions, not hertz; the hertz appear only in the names, so id 3 stands for "250 Hz".
        /// </summary>
        public sealed class DirectionalMicFrequencyCorrectionOffsetStep_6_0: Step {
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_6_0 UnknownStepValue;
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_6_0 _0_Hz;
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_6_0 _63_Hz;
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_6_0 _125_Hz;
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_6_0 _250_Hz;
            public static readonly Steps<DirectionalMicFrequencyCorrectionOffsetStep_6_0> Steps;
            /// <summary>
            /// Id lookup through Steps: 0 gives _0_Hz, 1 gives _63_Hz, 2 gives _125_Hz and 3 gives
            /// _250_Hz. Any other integer gets what Steps.GetStepByID returns for an id it doesn't
            /// hold.
            /// </summary>
            public static explicit operator DirectionalMicFrequencyCorrectionOffsetStep_6_0(Int32 id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The name text includes a space and the unit. So "125 Hz" is the registered name,
            /// while "125" and "_125_Hz" are different strings.
            /// </summary>
            public static explicit operator DirectionalMicFrequencyCorrectionOffsetStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static DirectionalMicFrequencyCorrectionOffsetStep_6_0()
            {
                // Builds the sentinel at -1, then the four offsets at ids 0 to 3 in rising
                // frequency. The hertz values don't follow from the id by one formula: id 0 is 0,
                // then 63, 125 and 250. Code that needs the frequency has to take it from the
                // name, not compute it from the id.
                Steps = new Steps<DirectionalMicFrequencyCorrectionOffsetStep_6_0>(
                    UnknownStepValue = new DirectionalMicFrequencyCorrectionOffsetStep_6_0(
                        -1, "UnknownStepValue - MicMode 6.0 - DirectionalMicFrequencyCorrectionOffset"),
                    new[] {
                        _0_Hz = new DirectionalMicFrequencyCorrectionOffsetStep_6_0(
                            0, "0 Hz"),
                        _63_Hz = new DirectionalMicFrequencyCorrectionOffsetStep_6_0(
                            1, "63 Hz"),
                        _125_Hz = new DirectionalMicFrequencyCorrectionOffsetStep_6_0(
                            2, "125 Hz"),
                        _250_Hz = new DirectionalMicFrequencyCorrectionOffsetStep_6_0(
                            3, "250 Hz")
                    }
                );
            }

            /// <summary>
            /// Private, so the sentinel and the four offsets built in the static constructor are
            /// the only instances of this type.
            /// </summary>
            private DirectionalMicFrequencyCorrectionOffsetStep_6_0(Int32 id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Five choices for the manually selected output signal of the directional mic. Several
        /// names join two modes with "Or": SpatialOmniOrOmni, for example, is a single value with
        /// id 1, not two. Nothing in this type decides which of the pair applies.
        /// </summary>
        public sealed class DirectionalMicManualOutputSignalSelectionStep_6_0: Step {
            public static readonly DirectionalMicManualOutputSignalSelectionStep_6_0 UnknownStepValue;
            public static readonly DirectionalMicManualOutputSignalSelectionStep_6_0 AutomaticOrSelectiveDirection;
            public static readonly DirectionalMicManualOutputSignalSelectionStep_6_0 SpatialOmniOrOmni;
            public static readonly DirectionalMicManualOutputSignalSelectionStep_6_0 AdaptiveDirectionOrStaticDirection;
            public static readonly DirectionalMicManualOutputSignalSelectionStep_6_0 FixedCardioid;
            public static readonly DirectionalMicManualOutputSignalSelectionStep_6_0 FixedAnticardioid;
            public static readonly Steps<DirectionalMicManualOutputSignalSelectionStep_6_0> Steps;
            /// <summary>
            /// (DirectionalMicManualOutputSignalSelectionStep_6_0)4 gives FixedAnticardioid. Ids
            /// outside 0 to 4 go to Steps like any other id it doesn't hold.
            /// </summary>
            public static explicit operator DirectionalMicManualOutputSignalSelectionStep_6_0(Int32 id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Here each field identifier and its name text are spelled the same, so
            /// "FixedCardioid" is the registered name. This differs from the numeric names of
            /// AmixerStatDirStep_6_0, where the identifier and the text don't match.
            /// </summary>
            public static explicit operator DirectionalMicManualOutputSignalSelectionStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static DirectionalMicManualOutputSignalSelectionStep_6_0()
            {
                // Ids 0 to 4 follow the order of the fields above. The integer cast maps through
                // these ids, so renumbering an entry here changes which value an integer yields,
                // even if the field names stay the same.
                Steps = new Steps<DirectionalMicManualOutputSignalSelectionStep_6_0>(
                    UnknownStepValue = new DirectionalMicManualOutputSignalSelectionStep_6_0(
                        -1, "UnknownStepValue - MicMode 6.0 - DirectionalMicManualOutputSignalSelection"),
                    new[] {
                        AutomaticOrSelectiveDirection = new DirectionalMicManualOutputSignalSelectionStep_6_0(
                            0, "AutomaticOrSelectiveDirection"),
                        SpatialOmniOrOmni = new DirectionalMicManualOutputSignalSelectionStep_6_0(
                            1, "SpatialOmniOrOmni"),
                        AdaptiveDirectionOrStaticDirection = new DirectionalMicManualOutputSignalSelectionStep_6_0(
                            2, "AdaptiveDirectionOrStaticDirection"),
                        FixedCardioid = new DirectionalMicManualOutputSignalSelectionStep_6_0(
                            3, "FixedCardioid"),
                        FixedAnticardioid = new DirectionalMicManualOutputSignalSelectionStep_6_0(
                            4, "FixedAnticardioid")
                    }
                );
            }

            private DirectionalMicManualOutputSignalSelectionStep_6_0(Int32 id, string name) : base(id, name) {}
        }

        /// <summary>
        /// Four level thresholds for mic matching, 6 apart: the name for id n is 24 + 6 × n dBspl.
        /// So id 0 is 24, id 2 is 36 and id 3 is 42. There is no value below 24 or above 42.
        /// </summary>
        public sealed class DirectionalMicMicMatchingThresholdStep_6_0: Step {
            public static readonly DirectionalMicMicMatchingThresholdStep_6_0 UnknownStepValue;
            public static readonly DirectionalMicMicMatchingThresholdStep_6_0 _24_dBspl;
            public static readonly DirectionalMicMicMatchingThresholdStep_6_0 _30_dBspl;
            public static readonly DirectionalMicMicMatchingThresholdStep_6_0 _36_dBspl;
            public static readonly DirectionalMicMicMatchingThresholdStep_6_0 _42_dBspl;
            public static readonly Steps<DirectionalMicMicMatchingThresholdStep_6_0> Steps;
            /// <summary>
            /// (DirectionalMicMicMatchingThresholdStep_6_0)1 gives _30_dBspl. For ids outside 0 to
            /// 3, the result comes from Steps.GetStepByID.
            /// </summary>
            public static explicit operator DirectionalMicMicMatchingThresholdStep_6_0(Int32 id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// The lookup text is the name with its space and unit, such as "36 dBspl", not the
            /// identifier _36_dBspl.
            /// </summary>
            public static explicit operator DirectionalMicMicMatchingThresholdStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
            static DirectionalMicMicMatchingThresholdStep_6_0()
            {
                // Builds the sentinel and the four thresholds in rising order, ids 0 to 3. Each
                // instance is assigned to its field as the argument list is evaluated, before
                // Steps receives it.
                Steps = new Steps<DirectionalMicMicMatchingThresholdStep_6_0>(
                    UnknownStepValue = new DirectionalMicMicMatchingThresholdStep_6_0(
                        -1, "UnknownStepValue - MicMode 6.0 - DirectionalMicMicMatchingThreshold"),
                    new[] {
                        _24_dBspl = new DirectionalMicMicMatchingThresholdStep_6_0(
                            0, "24 dBspl"),
                        _30_dBspl = new DirectionalMicMicMatchingThresholdStep_6_0(
                            1, "30 dBspl"),
                        _36_dBspl = new DirectionalMicMicMatchingThresholdStep_6_0(
                            2, "36 dBspl"),
                        _42_dBspl = new DirectionalMicMicMatchingThresholdStep_6_0(
                            3, "42 dBspl")
                    }
                );
            }

            /// <summary>
            /// Private, so only the static constructor above creates instances, and the set stays
            /// at the sentinel plus four thresholds.
            /// </summary>
            private DirectionalMicMicMatchingThresholdStep_6_0(Int32 id, string name) : base(id, name) {}
        }

        public sealed partial class DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0: Step {
            /// <summary>
            /// A choice between Omni and SpatialOmni for the directional mic, declared sealed and
            /// partial. Like the types above, its fields are static readonly, so only a static
            /// constructor or field initializer of this class can assign them.
            /// </summary>
            public static readonly DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0 UnknownStepValue;
            public static readonly DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0 Omni;
            public static readonly DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0 SpatialOmni;
            /// <summary>
            /// Registry read by both casts below. Being static readonly, it is set once, during
            /// initialization of the type.
            /// </summary>
            public static readonly Steps<DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0> Steps;
            /// <summary>
            /// Resolves an integer id through Steps.GetStepByID, so it depends on Steps having been
            /// assigned during type initialization.
            /// </summary>
            public static explicit operator DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0(Int32 id)
            {
                return Steps.GetStepByID(id);
            }
            /// <summary>
            /// Resolves through Steps.GetStepByName, matching the registered name text rather than
            /// the field identifier.
            /// </summary>
            public static explicit operator DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMicStep_6_0(string name)
            {
                return Steps.GetStepByName(name);
            }
        }
    }
}
