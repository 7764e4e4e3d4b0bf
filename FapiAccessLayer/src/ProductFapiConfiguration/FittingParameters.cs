namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Container for the fixed value sets of the 4.0 and 5.0 fitting parameters. Every nested class
    /// is sealed, has only a private constructor and builds all of its entries in its static
    /// constructor, so the set of instances is closed once the type is initialized.
    /// </summary>
    public class FittingParameters
    {
        #region "Step Parameter Implementation Building Blocks"
        /// <summary>
        /// Acclimatization values for 4.0. The ids run 0 to 6 with no gaps, and each id matches the
        /// entry's index in the array handed to Steps. The unknown value uses -1, which lies
        /// outside that range. The 5.0 class has the same ids and names, but the two are separate
        /// types, so a value of one cannot be passed where the other is expected.
        /// </summary>
        public sealed class AcclimatizationStep_4_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="AcclimatizationStep_4_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly AcclimatizationStep_4_0 UnknownStepValue;

            /// <summary>
            /// Static entry None (internal position: 0).
            /// </summary>
            public static readonly AcclimatizationStep_4_0
                None;

            /// <summary>
            /// Static entry Acc1 (internal position: 1).
            /// </summary>
            public static readonly AcclimatizationStep_4_0
                Acc1;

            /// <summary>
            /// Static entry Acc2 (internal position: 2).
            /// </summary>
            public static readonly AcclimatizationStep_4_0
                Acc2;

            /// <summary>
            /// Static entry Acc3 (internal position: 3).
            /// </summary>
            public static readonly AcclimatizationStep_4_0
                Acc3;

            /// <summary>
            /// Static entry Acc4 (internal position: 4).
            /// </summary>
            public static readonly AcclimatizationStep_4_0
                Acc4;

            /// <summary>
            /// Static entry AccSPF (internal position: 5).
            /// </summary>
            public static readonly AcclimatizationStep_4_0
                AccSPF;

            /// <summary>
            /// Static entry AccSPLF (internal position: 6).
            /// </summary>
            public static readonly AcclimatizationStep_4_0
                AccSPLF;

            /// <summary>
            /// Steps of enumerations <see cref="AcclimatizationStep_4_0"/>.
            /// </summary> 
            public static readonly Steps<AcclimatizationStep_4_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="AcclimatizationStep_4_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator AcclimatizationStep_4_0(int id)
            {
                // The cast makes the runtime run the static constructor before Steps is read, so
                // Steps is already built here. What comes back for an id outside 0 to 6 depends on
                // GetStepByID.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="AcclimatizationStep_4_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator AcclimatizationStep_4_0(string name)
            {
                // Matching is against the name strings passed to the constructors below, not
                // against the field names. What a null or unmatched name returns depends on
                // GetStepByName.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Every static readonly field is assigned here, the only place besides a field
            /// initializer where the language allows it. C# evaluates the arguments left to right.
            /// UnknownStepValue is therefore created and stored first, then each array element is
            /// created and stored in its field, and only then does the Steps constructor run. When
            /// Steps receives them, every public field already holds its instance.
            /// </summary>
            static AcclimatizationStep_4_0()
            {
                // Steps is assigned last in this statement. No entry can reach Steps while it is
                // being built, because the fields are filled while the arguments are evaluated.
                Steps = new Steps<AcclimatizationStep_4_0>(

                UnknownStepValue = new AcclimatizationStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - Acclimatization"),

                new AcclimatizationStep_4_0[]
                {
                // Internal position 0
                None = new AcclimatizationStep_4_0(0, "None"),

                // Internal position 1
                Acc1 = new AcclimatizationStep_4_0(1, "Acc1"),

                // Internal position 2
                Acc2 = new AcclimatizationStep_4_0(2, "Acc2"),

                // Internal position 3
                Acc3 = new AcclimatizationStep_4_0(3, "Acc3"),

                // Internal position 4
                Acc4 = new AcclimatizationStep_4_0(4, "Acc4"),

                // Internal position 5
                AccSPF = new AcclimatizationStep_4_0(5, "AccSPF"),

                // Internal position 6
                AccSPLF = new AcclimatizationStep_4_0(6, "AccSPLF"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private AcclimatizationStep_4_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Measurement setup values for 4.0. The ids run 0 to 9 with no gaps and equal the array
        /// index, and -1 is reserved for the unknown value. Each name string equals its field name,
        /// so a name lookup can use the field name as written.
        /// </summary>
        public sealed class DslMeasurementTypeStep_4_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="DslMeasurementTypeStep_4_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0 UnknownStepValue;

            /// <summary>
            /// Static entry Headphones_TDH (internal position: 0).
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0
                Headphones_TDH;

            /// <summary>
            /// Static entry Loudspeaker_0 (internal position: 1).
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0
                Loudspeaker_0;

            /// <summary>
            /// Static entry Loudspeaker_45 (internal position: 2).
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0
                Loudspeaker_45;

            /// <summary>
            /// Static entry Loudspeaker_90 (internal position: 3).
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0
                Loudspeaker_90;

            /// <summary>
            /// Static entry Insert_Earphone_Tip (internal position: 4).
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0
                Insert_Earphone_Tip;

            /// <summary>
            /// Static entry Insert_Earphone_Mold (internal position: 5).
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0
                Insert_Earphone_Mold;

            /// <summary>
            /// Static entry ABR_Insert_Tip_dB_nHL (internal position: 6).
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0
                ABR_Insert_Tip_dB_nHL;

            /// <summary>
            /// Static entry ABR_Insert_Mold_dB_nHL (internal position: 7).
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0
                ABR_Insert_Mold_dB_nHL;

            /// <summary>
            /// Static entry ABR_Insert_Tip_dB_eHL (internal position: 8).
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0
                ABR_Insert_Tip_dB_eHL;

            /// <summary>
            /// Static entry ABR_Insert_Mold_dB_eHL (internal position: 9).
            /// </summary>
            public static readonly DslMeasurementTypeStep_4_0
                ABR_Insert_Mold_dB_eHL;

            /// <summary>
            /// Steps of enumerations <see cref="DslMeasurementTypeStep_4_0"/>.
            /// </summary> 
            public static readonly Steps<DslMeasurementTypeStep_4_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="DslMeasurementTypeStep_4_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator DslMeasurementTypeStep_4_0(int id)
            {
                // Casting an int builds the type on first use. Ids 0 to 9 map to the entries
                // listed in the static constructor.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="DslMeasurementTypeStep_4_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator DslMeasurementTypeStep_4_0(string name)
            {
                // The name must equal one of the strings given in the static constructor, which
                // here are identical to the field names.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Argument evaluation order fixes the construction order: the unknown value first,
            /// then the entries in array order, then Steps. Inserting an entry anywhere but the end
            /// would shift the index of every later entry away from its id, unless the ids are
            /// renumbered to match.
            /// </summary>
            static DslMeasurementTypeStep_4_0()
            {
                // The unknown value and the array are passed separately, so -1 is never part of
                // the indexed array.
                Steps = new Steps<DslMeasurementTypeStep_4_0>(

                UnknownStepValue = new DslMeasurementTypeStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - DslMeasurementType"),

                new DslMeasurementTypeStep_4_0[]
                {
                // Internal position 0
                Headphones_TDH = new DslMeasurementTypeStep_4_0(0, "Headphones_TDH"),

                // Internal position 1
                Loudspeaker_0 = new DslMeasurementTypeStep_4_0(1, "Loudspeaker_0"),

                // Internal position 2
                Loudspeaker_45 = new DslMeasurementTypeStep_4_0(2, "Loudspeaker_45"),

                // Internal position 3
                Loudspeaker_90 = new DslMeasurementTypeStep_4_0(3, "Loudspeaker_90"),

                // Internal position 4
                Insert_Earphone_Tip = new DslMeasurementTypeStep_4_0(4, "Insert_Earphone_Tip"),

                // Internal position 5
                Insert_Earphone_Mold = new DslMeasurementTypeStep_4_0(5, "Insert_Earphone_Mold"),

                // Internal position 6
                ABR_Insert_Tip_dB_nHL = new DslMeasurementTypeStep_4_0(6, "ABR_Insert_Tip_dB_nHL"),

                // Internal position 7
                ABR_Insert_Mold_dB_nHL = new DslMeasurementTypeStep_4_0(7, "ABR_Insert_Mold_dB_nHL"),

                // Internal position 8
                ABR_Insert_Tip_dB_eHL = new DslMeasurementTypeStep_4_0(8, "ABR_Insert_Tip_dB_eHL"),

                // Internal position 9
                ABR_Insert_Mold_dB_eHL = new DslMeasurementTypeStep_4_0(9, "ABR_Insert_Mold_dB_eHL"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private DslMeasurementTypeStep_4_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// RECD type values for 4.0, with ids 0 to 3 matching the array index. The name strings
        /// equal the field names, including the spelling "mould".
        /// </summary>
        public sealed class DslRecdTypeStep_4_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="DslRecdTypeStep_4_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly DslRecdTypeStep_4_0 UnknownStepValue;

            /// <summary>
            /// Static entry HA1_tip (internal position: 0).
            /// </summary>
            public static readonly DslRecdTypeStep_4_0
                HA1_tip;

            /// <summary>
            /// Static entry HA1_mould (internal position: 1).
            /// </summary>
            public static readonly DslRecdTypeStep_4_0
                HA1_mould;

            /// <summary>
            /// Static entry HA2_tip (internal position: 2).
            /// </summary>
            public static readonly DslRecdTypeStep_4_0
                HA2_tip;

            /// <summary>
            /// Static entry HA2_mould (internal position: 3).
            /// </summary>
            public static readonly DslRecdTypeStep_4_0
                HA2_mould;

            /// <summary>
            /// Steps of enumerations <see cref="DslRecdTypeStep_4_0"/>.
            /// </summary> 
            public static readonly Steps<DslRecdTypeStep_4_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="DslRecdTypeStep_4_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator DslRecdTypeStep_4_0(int id)
            {
                // Ids 0 to 3 are the only ones backed by an entry in this set.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="DslRecdTypeStep_4_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator DslRecdTypeStep_4_0(string name)
            {
                // Name matching uses the strings below, which are the same as the field names.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The fields are filled while the arguments are evaluated, before Steps is built, so
            /// UnknownStepValue and all four entries exist when Steps receives them.
            /// </summary>
            static DslRecdTypeStep_4_0()
            {
                Steps = new Steps<DslRecdTypeStep_4_0>(

                UnknownStepValue = new DslRecdTypeStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - DslRecdType"),

                new DslRecdTypeStep_4_0[]
                {
                // Internal position 0
                HA1_tip = new DslRecdTypeStep_4_0(0, "HA1_tip"),

                // Internal position 1
                HA1_mould = new DslRecdTypeStep_4_0(1, "HA1_mould"),

                // Internal position 2
                HA2_tip = new DslRecdTypeStep_4_0(2, "HA2_tip"),

                // Internal position 3
                HA2_mould = new DslRecdTypeStep_4_0(3, "HA2_mould"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private DslRecdTypeStep_4_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Experience level values for 4.0, with ids 0 to 2. The field names start with a capital
        /// letter, but the name strings are all lower case, for example "experienced". A name
        /// lookup uses the lower-case string.
        /// </summary>
        public sealed class ExperienceLevelStep_4_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="ExperienceLevelStep_4_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly ExperienceLevelStep_4_0 UnknownStepValue;

            /// <summary>
            /// Static entry Unexperienced (internal position: 0).
            /// </summary>
            public static readonly ExperienceLevelStep_4_0
                Unexperienced;

            /// <summary>
            /// Static entry Experienced (internal position: 1).
            /// </summary>
            public static readonly ExperienceLevelStep_4_0
                Experienced;

            /// <summary>
            /// Static entry Superexperienced (internal position: 2).
            /// </summary>
            public static readonly ExperienceLevelStep_4_0
                Superexperienced;

            /// <summary>
            /// Steps of enumerations <see cref="ExperienceLevelStep_4_0"/>.
            /// </summary> 
            public static readonly Steps<ExperienceLevelStep_4_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="ExperienceLevelStep_4_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator ExperienceLevelStep_4_0(int id)
            {
                // Ids 0, 1 and 2 correspond to Unexperienced, Experienced and Superexperienced.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="ExperienceLevelStep_4_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator ExperienceLevelStep_4_0(string name)
            {
                // The name to pass is the lower-case string, such as "superexperienced", not the
                // field name Superexperienced. Whether case is ignored depends on GetStepByName.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The name strings below differ in case from their fields. Changing one alters what a
            /// name cast accepts, while the field itself stays the same.
            /// </summary>
            static ExperienceLevelStep_4_0()
            {
                Steps = new Steps<ExperienceLevelStep_4_0>(

                UnknownStepValue = new ExperienceLevelStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - ExperienceLevel"),

                new ExperienceLevelStep_4_0[]
                {
                // Internal position 0
                Unexperienced = new ExperienceLevelStep_4_0(0, "unexperienced"),

                // Internal position 1
                Experienced = new ExperienceLevelStep_4_0(1, "experienced"),

                // Internal position 2
                Superexperienced = new ExperienceLevelStep_4_0(2, "superexperienced"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private ExperienceLevelStep_4_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Fitting age values for 4.0: Adult at 0 and Child at 1. The unknown value is -1.
        /// </summary>
        public sealed class FittingAgeStep_4_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="FittingAgeStep_4_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly FittingAgeStep_4_0 UnknownStepValue;

            /// <summary>
            /// Static entry Adult (internal position: 0).
            /// </summary>
            public static readonly FittingAgeStep_4_0
                Adult;

            /// <summary>
            /// Static entry Child (internal position: 1).
            /// </summary>
            public static readonly FittingAgeStep_4_0
                Child;

            /// <summary>
            /// Steps of enumerations <see cref="FittingAgeStep_4_0"/>.
            /// </summary> 
            public static readonly Steps<FittingAgeStep_4_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="FittingAgeStep_4_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator FittingAgeStep_4_0(int id)
            {
                // Only 0 and 1 are backed by an entry in this set.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="FittingAgeStep_4_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator FittingAgeStep_4_0(string name)
            {
                // The names "Adult" and "Child" are the same as the field names.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The unknown value is created first, then Adult and Child in array order, and only
            /// then is Steps built.
            /// </summary>
            static FittingAgeStep_4_0()
            {
                Steps = new Steps<FittingAgeStep_4_0>(

                UnknownStepValue = new FittingAgeStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - FittingAge"),

                new FittingAgeStep_4_0[]
                {
                // Internal position 0
                Adult = new FittingAgeStep_4_0(0, "Adult"),

                // Internal position 1
                Child = new FittingAgeStep_4_0(1, "Child"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private FittingAgeStep_4_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Formula values for 4.0, with ids 0 to 21. The NotUsedStep entries take up the ids
        /// between the named formulas, so the list has no gaps and every id equals its array index.
        /// For example, Gain3 is at 4, NalNl2Orig at 12 and TorronixFit at 16. Removing a
        /// placeholder would shift every later entry's index away from its id.
        /// </summary>
        public sealed class FormulaStep_4_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="FormulaStep_4_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly FormulaStep_4_0 UnknownStepValue;

            /// <summary>
            /// Static entry Undefined (internal position: 0).
            /// </summary>
            public static readonly FormulaStep_4_0
                Undefined;

            /// <summary>
            /// Static entry NalNl1X (internal position: 1).
            /// </summary>
            public static readonly FormulaStep_4_0
                NalNl1X;

            /// <summary>
            /// Static entry NotUsedStep2 (internal position: 2).
            /// </summary>
            public static readonly FormulaStep_4_0
                NotUsedStep2;

            /// <summary>
            /// Static entry NotUsedStep3 (internal position: 3).
            /// </summary>
            public static readonly FormulaStep_4_0
                NotUsedStep3;

            /// <summary>
            /// Static entry Gain3 (internal position: 4).
            /// </summary>
            public static readonly FormulaStep_4_0
                Gain3;

            /// <summary>
            /// Static entry NotUsedStep5 (internal position: 5).
            /// </summary>
            public static readonly FormulaStep_4_0
                NotUsedStep5;

            /// <summary>
            /// Static entry NotUsedStep6 (internal position: 6).
            /// </summary>
            public static readonly FormulaStep_4_0
                NotUsedStep6;

            /// <summary>
            /// Static entry NotUsedStep7 (internal position: 7).
            /// </summary>
            public static readonly FormulaStep_4_0
                NotUsedStep7;

            /// <summary>
            /// Static entry NotUsedStep8 (internal position: 8).
            /// </summary>
            public static readonly FormulaStep_4_0
                NotUsedStep8;

            /// <summary>
            /// Static entry NotUsedStep9 (internal position: 9).
            /// </summary>
            public static readonly FormulaStep_4_0
                NotUsedStep9;

            /// <summary>
            /// Static entry NotUsedStep10 (internal position: 10).
            /// </summary>
            public static readonly FormulaStep_4_0
                NotUsedStep10;

            /// <summary>
            /// Static entry NotUsedStep11 (internal position: 11).
            /// </summary>
            public static readonly FormulaStep_4_0
                NotUsedStep11;

            /// <summary>
            /// Static entry NalNl2Orig (internal position: 12).
            /// </summary>
            public static readonly FormulaStep_4_0
                NalNl2Orig;

            /// <summary>
            /// Static entry DSLmioOrig (internal position: 13).
            /// </summary>
            public static readonly FormulaStep_4_0
                DSLmioOrig;

            /// <summary>
            /// Static entry NotUsedStep14 (internal position: 14).
            /// </summary>
            public static readonly FormulaStep_4_0
                NotUsedStep14;

            /// <summary>
            /// Static entry NotUsedStep15 (internal position: 15).
            /// </summary>
            public static readonly FormulaStep_4_0
                NotUsedStep15;

            /// <summary>
            /// Static entry TorronixFit (internal position: 16).
            /// </summary>
            public static readonly FormulaStep_4_0
                TorronixFit;

            /// <summary>
            /// Static entry BinaxFit (internal position: 17).
            /// </summary>
            public static readonly FormulaStep_4_0
                BinaxFit;

            /// <summary>
            /// Static entry MiconFit (internal position: 18).
            /// </summary>
            public static readonly FormulaStep_4_0
                MiconFit;

            /// <summary>
            /// Static entry RubyFit (internal position: 19).
            /// </summary>
            public static readonly FormulaStep_4_0
                RubyFit;

            /// <summary>
            /// Static entry ZenonFit (internal position: 20).
            /// </summary>
            public static readonly FormulaStep_4_0
                ZenonFit;

            /// <summary>
            /// Static entry ElevenFit (internal position: 21).
            /// </summary>
            public static readonly FormulaStep_4_0
                ElevenFit;

            /// <summary>
            /// Steps of enumerations <see cref="FormulaStep_4_0"/>.
            /// </summary> 
            public static readonly Steps<FormulaStep_4_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="FormulaStep_4_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator FormulaStep_4_0(int id)
            {
                // Ids 0 to 21 each resolve to an entry, including the NotUsedStep placeholders. Id
                // 22 has an entry only in the 5.0 set.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="FormulaStep_4_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator FormulaStep_4_0(string name)
            {
                // Placeholder names such as "NotUsedStep5" are real entries, so a name cast with
                // them finds an entry and does not fall back to the unknown value.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The array order must follow the ids from 0 upward. This set ends at ElevenFit with
            /// id 21, and 5.0 adds one more entry after it.
            /// </summary>
            static FormulaStep_4_0()
            {
                Steps = new Steps<FormulaStep_4_0>(

                UnknownStepValue = new FormulaStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - Formula"),

                new FormulaStep_4_0[]
                {
                // Internal position 0
                Undefined = new FormulaStep_4_0(0, "Undefined"),

                // Internal position 1
                NalNl1X = new FormulaStep_4_0(1, "NalNl1X"),

                // Internal position 2
                NotUsedStep2 = new FormulaStep_4_0(2, "NotUsedStep2"),

                // Internal position 3
                NotUsedStep3 = new FormulaStep_4_0(3, "NotUsedStep3"),

                // Internal position 4
                Gain3 = new FormulaStep_4_0(4, "Gain3"),

                // Internal position 5
                NotUsedStep5 = new FormulaStep_4_0(5, "NotUsedStep5"),

                // Internal position 6
                NotUsedStep6 = new FormulaStep_4_0(6, "NotUsedStep6"),

                // Internal position 7
                NotUsedStep7 = new FormulaStep_4_0(7, "NotUsedStep7"),

                // Internal position 8
                NotUsedStep8 = new FormulaStep_4_0(8, "NotUsedStep8"),

                // Internal position 9
                NotUsedStep9 = new FormulaStep_4_0(9, "NotUsedStep9"),

                // Internal position 10
                NotUsedStep10 = new FormulaStep_4_0(10, "NotUsedStep10"),

                // Internal position 11
                NotUsedStep11 = new FormulaStep_4_0(11, "NotUsedStep11"),

                // Internal position 12
                NalNl2Orig = new FormulaStep_4_0(12, "NalNl2Orig"),

                // Internal position 13
                DSLmioOrig = new FormulaStep_4_0(13, "DSLmioOrig"),

                // Internal position 14
                NotUsedStep14 = new FormulaStep_4_0(14, "NotUsedStep14"),

                // Internal position 15
                NotUsedStep15 = new FormulaStep_4_0(15, "NotUsedStep15"),

                // Internal position 16
                TorronixFit = new FormulaStep_4_0(16, "TorronixFit"),

                // Internal position 17
                BinaxFit = new FormulaStep_4_0(17, "BinaxFit"),

                // Internal position 18
                MiconFit = new FormulaStep_4_0(18, "MiconFit"),

                // Internal position 19
                RubyFit = new FormulaStep_4_0(19, "RubyFit"),

                // Internal position 20
                ZenonFit = new FormulaStep_4_0(20, "ZenonFit"),

                // Internal position 21
                ElevenFit = new FormulaStep_4_0(21, "ElevenFit"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private FormulaStep_4_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Target gain level values for 4.0, with ids 0 to 3. The field names carry a leading
        /// underscore because C# identifiers cannot start with a digit. The name strings use a
        /// space instead, for example "70 Percent".
        /// </summary>
        public sealed class TargetGainLevelStep_4_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="TargetGainLevelStep_4_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly TargetGainLevelStep_4_0 UnknownStepValue;

            /// <summary>
            /// Static entry _70_Percent (internal position: 0).
            /// </summary>
            public static readonly TargetGainLevelStep_4_0
                _70_Percent;

            /// <summary>
            /// Static entry _80_Percent (internal position: 1).
            /// </summary>
            public static readonly TargetGainLevelStep_4_0
                _80_Percent;

            /// <summary>
            /// Static entry _90_Percent (internal position: 2).
            /// </summary>
            public static readonly TargetGainLevelStep_4_0
                _90_Percent;

            /// <summary>
            /// Static entry _100_Percent (internal position: 3).
            /// </summary>
            public static readonly TargetGainLevelStep_4_0
                _100_Percent;

            /// <summary>
            /// Steps of enumerations <see cref="TargetGainLevelStep_4_0"/>.
            /// </summary> 
            public static readonly Steps<TargetGainLevelStep_4_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="TargetGainLevelStep_4_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator TargetGainLevelStep_4_0(int id)
            {
                // Ids 0 to 3 correspond to 70, 80, 90 and 100 percent, in that order.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="TargetGainLevelStep_4_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator TargetGainLevelStep_4_0(string name)
            {
                // The name to pass is "70 Percent" with a space. The field name _70_Percent is not
                // one of the registered strings.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The name strings here contain spaces and differ from the field names. A name cast
            /// only matches the string form.
            /// </summary>
            static TargetGainLevelStep_4_0()
            {
                Steps = new Steps<TargetGainLevelStep_4_0>(

                UnknownStepValue = new TargetGainLevelStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - TargetGainLevel"),

                new TargetGainLevelStep_4_0[]
                {
                // Internal position 0
                _70_Percent = new TargetGainLevelStep_4_0(0, "70 Percent"),

                // Internal position 1
                _80_Percent = new TargetGainLevelStep_4_0(1, "80 Percent"),

                // Internal position 2
                _90_Percent = new TargetGainLevelStep_4_0(2, "90 Percent"),

                // Internal position 3
                _100_Percent = new TargetGainLevelStep_4_0(3, "100 Percent"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private TargetGainLevelStep_4_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Tonal values for 4.0: NonTonal at 0 and Tonal at 1.
        /// </summary>
        public sealed class TonalStep_4_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="TonalStep_4_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly TonalStep_4_0 UnknownStepValue;

            /// <summary>
            /// Static entry NonTonal (internal position: 0).
            /// </summary>
            public static readonly TonalStep_4_0
                NonTonal;

            /// <summary>
            /// Static entry Tonal (internal position: 1).
            /// </summary>
            public static readonly TonalStep_4_0
                Tonal;

            /// <summary>
            /// Steps of enumerations <see cref="TonalStep_4_0"/>.
            /// </summary> 
            public static readonly Steps<TonalStep_4_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="TonalStep_4_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator TonalStep_4_0(int id)
            {
                // Only 0 and 1 are backed by an entry in this set.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="TonalStep_4_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator TonalStep_4_0(string name)
            {
                // The names "NonTonal" and "Tonal" are the same as the field names.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The unknown value is created first, then the two entries, then Steps.
            /// </summary>
            static TonalStep_4_0()
            {
                Steps = new Steps<TonalStep_4_0>(

                UnknownStepValue = new TonalStep_4_0(-1, "UnknownStepValue - FittingParameters 4.0 - Tonal"),

                new TonalStep_4_0[]
                {
                // Internal position 0
                NonTonal = new TonalStep_4_0(0, "NonTonal"),

                // Internal position 1
                Tonal = new TonalStep_4_0(1, "Tonal"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private TonalStep_4_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Acclimatization values for 5.0, with the same ids and names as the 4.0 set. It is a
        /// separate type with its own Steps and its own unknown value, whose text names 5.0.
        /// </summary>
        public sealed class AcclimatizationStep_5_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="AcclimatizationStep_5_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly AcclimatizationStep_5_0 UnknownStepValue;

            /// <summary>
            /// Static entry None (internal position: 0).
            /// </summary>
            public static readonly AcclimatizationStep_5_0
                None;

            /// <summary>
            /// Static entry Acc1 (internal position: 1).
            /// </summary>
            public static readonly AcclimatizationStep_5_0
                Acc1;

            /// <summary>
            /// Static entry Acc2 (internal position: 2).
            /// </summary>
            public static readonly AcclimatizationStep_5_0
                Acc2;

            /// <summary>
            /// Static entry Acc3 (internal position: 3).
            /// </summary>
            public static readonly AcclimatizationStep_5_0
                Acc3;

            /// <summary>
            /// Static entry Acc4 (internal position: 4).
            /// </summary>
            public static readonly AcclimatizationStep_5_0
                Acc4;

            /// <summary>
            /// Static entry AccSPF (internal position: 5).
            /// </summary>
            public static readonly AcclimatizationStep_5_0
                AccSPF;

            /// <summary>
            /// Static entry AccSPLF (internal position: 6).
            /// </summary>
            public static readonly AcclimatizationStep_5_0
                AccSPLF;

            /// <summary>
            /// Steps of enumerations <see cref="AcclimatizationStep_5_0"/>.
            /// </summary> 
            public static readonly Steps<AcclimatizationStep_5_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="AcclimatizationStep_5_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator AcclimatizationStep_5_0(int id)
            {
                // Ids 0 to 6 map to entries, the same as in 4.0.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="AcclimatizationStep_5_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator AcclimatizationStep_5_0(string name)
            {
                // The name strings equal the field names.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The construction order follows the evaluation of the arguments: the unknown value
            /// first, then the entries by index, then Steps.
            /// </summary>
            static AcclimatizationStep_5_0()
            {
                Steps = new Steps<AcclimatizationStep_5_0>(

                UnknownStepValue = new AcclimatizationStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - Acclimatization"),

                new AcclimatizationStep_5_0[]
                {
                // Internal position 0
                None = new AcclimatizationStep_5_0(0, "None"),

                // Internal position 1
                Acc1 = new AcclimatizationStep_5_0(1, "Acc1"),

                // Internal position 2
                Acc2 = new AcclimatizationStep_5_0(2, "Acc2"),

                // Internal position 3
                Acc3 = new AcclimatizationStep_5_0(3, "Acc3"),

                // Internal position 4
                Acc4 = new AcclimatizationStep_5_0(4, "Acc4"),

                // Internal position 5
                AccSPF = new AcclimatizationStep_5_0(5, "AccSPF"),

                // Internal position 6
                AccSPLF = new AcclimatizationStep_5_0(6, "AccSPLF"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private AcclimatizationStep_5_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Measurement setup values for 5.0, with ids 0 to 9 and names identical to the 4.0 set. It
        /// is a distinct type, so values of the two sets are not interchangeable.
        /// </summary>
        public sealed class DslMeasurementTypeStep_5_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="DslMeasurementTypeStep_5_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly DslMeasurementTypeStep_5_0 UnknownStepValue;

            /// <summary>
            /// Static entry Headphones_TDH (internal position: 0).
            /// </summary>
            public static readonly DslMeasurementTypeStep_5_0
                Headphones_TDH;

            /// <summary>
            /// Static entry Loudspeaker_0 (internal position: 1).
            /// </summary>
            public static readonly DslMeasurementTypeStep_5_0
                Loudspeaker_0;

            /// <summary>
            /// Static entry Loudspeaker_45 (internal position: 2).
            /// </summary>
            public static readonly DslMeasurementTypeStep_5_0
                Loudspeaker_45;

            /// <summary>
            /// Static entry Loudspeaker_90 (internal position: 3).
            /// </summary>
            public static readonly DslMeasurementTypeStep_5_0
                Loudspeaker_90;

            /// <summary>
            /// Static entry Insert_Earphone_Tip (internal position: 4).
            /// </summary>
            public static readonly DslMeasurementTypeStep_5_0
                Insert_Earphone_Tip;

            /// <summary>
            /// Static entry Insert_Earphone_Mold (internal position: 5).
            /// </summary>
            public static readonly DslMeasurementTypeStep_5_0
                Insert_Earphone_Mold;

            /// <summary>
            /// Static entry ABR_Insert_Tip_dB_nHL (internal position: 6).
            /// </summary>
            public static readonly DslMeasurementTypeStep_5_0
                ABR_Insert_Tip_dB_nHL;

            /// <summary>
            /// Static entry ABR_Insert_Mold_dB_nHL (internal position: 7).
            /// </summary>
            public static readonly DslMeasurementTypeStep_5_0
                ABR_Insert_Mold_dB_nHL;

            /// <summary>
            /// Static entry ABR_Insert_Tip_dB_eHL (internal position: 8).
            /// </summary>
            public static readonly DslMeasurementTypeStep_5_0
                ABR_Insert_Tip_dB_eHL;

            /// <summary>
            /// Static entry ABR_Insert_Mold_dB_eHL (internal position: 9).
            /// </summary>
            public static readonly DslMeasurementTypeStep_5_0
                ABR_Insert_Mold_dB_eHL;

            /// <summary>
            /// Steps of enumerations <see cref="DslMeasurementTypeStep_5_0"/>.
            /// </summary> 
            public static readonly Steps<DslMeasurementTypeStep_5_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="DslMeasurementTypeStep_5_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator DslMeasurementTypeStep_5_0(int id)
            {
                // Ids 0 to 9 map to entries.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="DslMeasurementTypeStep_5_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator DslMeasurementTypeStep_5_0(string name)
            {
                // The name strings equal the field names.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The array index and the id must stay equal. Add new entries at the end with the next
            /// id.
            /// </summary>
            static DslMeasurementTypeStep_5_0()
            {
                Steps = new Steps<DslMeasurementTypeStep_5_0>(

                UnknownStepValue = new DslMeasurementTypeStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - DslMeasurementType"),

                new DslMeasurementTypeStep_5_0[]
                {
                // Internal position 0
                Headphones_TDH = new DslMeasurementTypeStep_5_0(0, "Headphones_TDH"),

                // Internal position 1
                Loudspeaker_0 = new DslMeasurementTypeStep_5_0(1, "Loudspeaker_0"),

                // Internal position 2
                Loudspeaker_45 = new DslMeasurementTypeStep_5_0(2, "Loudspeaker_45"),

                // Internal position 3
                Loudspeaker_90 = new DslMeasurementTypeStep_5_0(3, "Loudspeaker_90"),

                // Internal position 4
                Insert_Earphone_Tip = new DslMeasurementTypeStep_5_0(4, "Insert_Earphone_Tip"),

                // Internal position 5
                Insert_Earphone_Mold = new DslMeasurementTypeStep_5_0(5, "Insert_Earphone_Mold"),

                // Internal position 6
                ABR_Insert_Tip_dB_nHL = new DslMeasurementTypeStep_5_0(6, "ABR_Insert_Tip_dB_nHL"),

                // Internal position 7
                ABR_Insert_Mold_dB_nHL = new DslMeasurementTypeStep_5_0(7, "ABR_Insert_Mold_dB_nHL"),

                // Internal position 8
                ABR_Insert_Tip_dB_eHL = new DslMeasurementTypeStep_5_0(8, "ABR_Insert_Tip_dB_eHL"),

                // Internal position 9
                ABR_Insert_Mold_dB_eHL = new DslMeasurementTypeStep_5_0(9, "ABR_Insert_Mold_dB_eHL"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private DslMeasurementTypeStep_5_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// RECD type values for 5.0, with ids 0 to 3, the same as in 4.0.
        /// </summary>
        public sealed class DslRecdTypeStep_5_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="DslRecdTypeStep_5_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly DslRecdTypeStep_5_0 UnknownStepValue;

            /// <summary>
            /// Static entry HA1_tip (internal position: 0).
            /// </summary>
            public static readonly DslRecdTypeStep_5_0
                HA1_tip;

            /// <summary>
            /// Static entry HA1_mould (internal position: 1).
            /// </summary>
            public static readonly DslRecdTypeStep_5_0
                HA1_mould;

            /// <summary>
            /// Static entry HA2_tip (internal position: 2).
            /// </summary>
            public static readonly DslRecdTypeStep_5_0
                HA2_tip;

            /// <summary>
            /// Static entry HA2_mould (internal position: 3).
            /// </summary>
            public static readonly DslRecdTypeStep_5_0
                HA2_mould;

            /// <summary>
            /// Steps of enumerations <see cref="DslRecdTypeStep_5_0"/>.
            /// </summary> 
            public static readonly Steps<DslRecdTypeStep_5_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="DslRecdTypeStep_5_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator DslRecdTypeStep_5_0(int id)
            {
                // Ids 0 to 3 map to entries.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="DslRecdTypeStep_5_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator DslRecdTypeStep_5_0(string name)
            {
                // The name strings equal the field names, including the spelling "mould".
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The unknown value is created first, then the entries, then Steps.
            /// </summary>
            static DslRecdTypeStep_5_0()
            {
                Steps = new Steps<DslRecdTypeStep_5_0>(

                UnknownStepValue = new DslRecdTypeStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - DslRecdType"),

                new DslRecdTypeStep_5_0[]
                {
                // Internal position 0
                HA1_tip = new DslRecdTypeStep_5_0(0, "HA1_tip"),

                // Internal position 1
                HA1_mould = new DslRecdTypeStep_5_0(1, "HA1_mould"),

                // Internal position 2
                HA2_tip = new DslRecdTypeStep_5_0(2, "HA2_tip"),

                // Internal position 3
                HA2_mould = new DslRecdTypeStep_5_0(3, "HA2_mould"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private DslRecdTypeStep_5_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Experience level values for 5.0. As in 4.0, the name strings are lower case while the
        /// field names are capitalized.
        /// </summary>
        public sealed class ExperienceLevelStep_5_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="ExperienceLevelStep_5_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly ExperienceLevelStep_5_0 UnknownStepValue;

            /// <summary>
            /// Static entry Unexperienced (internal position: 0).
            /// </summary>
            public static readonly ExperienceLevelStep_5_0
                Unexperienced;

            /// <summary>
            /// Static entry Experienced (internal position: 1).
            /// </summary>
            public static readonly ExperienceLevelStep_5_0
                Experienced;

            /// <summary>
            /// Static entry Superexperienced (internal position: 2).
            /// </summary>
            public static readonly ExperienceLevelStep_5_0
                Superexperienced;

            /// <summary>
            /// Steps of enumerations <see cref="ExperienceLevelStep_5_0"/>.
            /// </summary> 
            public static readonly Steps<ExperienceLevelStep_5_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="ExperienceLevelStep_5_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator ExperienceLevelStep_5_0(int id)
            {
                // Ids 0 to 2 map to entries.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="ExperienceLevelStep_5_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator ExperienceLevelStep_5_0(string name)
            {
                // The name to pass is the lower-case form, such as "unexperienced".
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Name lookups depend on the lower-case strings below, not on the field names.
            /// </summary>
            static ExperienceLevelStep_5_0()
            {
                Steps = new Steps<ExperienceLevelStep_5_0>(

                UnknownStepValue = new ExperienceLevelStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - ExperienceLevel"),

                new ExperienceLevelStep_5_0[]
                {
                // Internal position 0
                Unexperienced = new ExperienceLevelStep_5_0(0, "unexperienced"),

                // Internal position 1
                Experienced = new ExperienceLevelStep_5_0(1, "experienced"),

                // Internal position 2
                Superexperienced = new ExperienceLevelStep_5_0(2, "superexperienced"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private ExperienceLevelStep_5_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Fitting age values for 5.0: Adult at 0 and Child at 1.
        /// </summary>
        public sealed class FittingAgeStep_5_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="FittingAgeStep_5_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly FittingAgeStep_5_0 UnknownStepValue;

            /// <summary>
            /// Static entry Adult (internal position: 0).
            /// </summary>
            public static readonly FittingAgeStep_5_0
                Adult;

            /// <summary>
            /// Static entry Child (internal position: 1).
            /// </summary>
            public static readonly FittingAgeStep_5_0
                Child;

            /// <summary>
            /// Steps of enumerations <see cref="FittingAgeStep_5_0"/>.
            /// </summary> 
            public static readonly Steps<FittingAgeStep_5_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="FittingAgeStep_5_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator FittingAgeStep_5_0(int id)
            {
                // Only 0 and 1 are backed by an entry.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="FittingAgeStep_5_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator FittingAgeStep_5_0(string name)
            {
                // The name strings equal the field names.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The unknown value is created first, then the entries, then Steps.
            /// </summary>
            static FittingAgeStep_5_0()
            {
                Steps = new Steps<FittingAgeStep_5_0>(

                UnknownStepValue = new FittingAgeStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - FittingAge"),

                new FittingAgeStep_5_0[]
                {
                // Internal position 0
                Adult = new FittingAgeStep_5_0(0, "Adult"),

                // Internal position 1
                Child = new FittingAgeStep_5_0(1, "Child"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private FittingAgeStep_5_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Formula values for 5.0. The set is the same as 4.0 for ids 0 to 21 and adds TwelveFit at
        /// 22, so it holds 23 indexed entries. The NotUsedStep placeholders keep the ids equal to
        /// the array positions.
        /// </summary>
        public sealed class FormulaStep_5_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="FormulaStep_5_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly FormulaStep_5_0 UnknownStepValue;

            /// <summary>
            /// Static entry Undefined (internal position: 0).
            /// </summary>
            public static readonly FormulaStep_5_0
                Undefined;

            /// <summary>
            /// Static entry NalNl1X (internal position: 1).
            /// </summary>
            public static readonly FormulaStep_5_0
                NalNl1X;

            /// <summary>
            /// Static entry NotUsedStep2 (internal position: 2).
            /// </summary>
            public static readonly FormulaStep_5_0
                NotUsedStep2;

            /// <summary>
            /// Static entry NotUsedStep3 (internal position: 3).
            /// </summary>
            public static readonly FormulaStep_5_0
                NotUsedStep3;

            /// <summary>
            /// Static entry Gain3 (internal position: 4).
            /// </summary>
            public static readonly FormulaStep_5_0
                Gain3;

            /// <summary>
            /// Static entry NotUsedStep5 (internal position: 5).
            /// </summary>
            public static readonly FormulaStep_5_0
                NotUsedStep5;

            /// <summary>
            /// Static entry NotUsedStep6 (internal position: 6).
            /// </summary>
            public static readonly FormulaStep_5_0
                NotUsedStep6;

            /// <summary>
            /// Static entry NotUsedStep7 (internal position: 7).
            /// </summary>
            public static readonly FormulaStep_5_0
                NotUsedStep7;

            /// <summary>
            /// Static entry NotUsedStep8 (internal position: 8).
            /// </summary>
            public static readonly FormulaStep_5_0
                NotUsedStep8;

            /// <summary>
            /// Static entry NotUsedStep9 (internal position: 9).
            /// </summary>
            public static readonly FormulaStep_5_0
                NotUsedStep9;

            /// <summary>
            /// Static entry NotUsedStep10 (internal position: 10).
            /// </summary>
            public static readonly FormulaStep_5_0
                NotUsedStep10;

            /// <summary>
            /// Static entry NotUsedStep11 (internal position: 11).
            /// </summary>
            public static readonly FormulaStep_5_0
                NotUsedStep11;

            /// <summary>
            /// Static entry NalNl2Orig (internal position: 12).
            /// </summary>
            public static readonly FormulaStep_5_0
                NalNl2Orig;

            /// <summary>
            /// Static entry DSLmioOrig (internal position: 13).
            /// </summary>
            public static readonly FormulaStep_5_0
                DSLmioOrig;

            /// <summary>
            /// Static entry NotUsedStep14 (internal position: 14).
            /// </summary>
            public static readonly FormulaStep_5_0
                NotUsedStep14;

            /// <summary>
            /// Static entry NotUsedStep15 (internal position: 15).
            /// </summary>
            public static readonly FormulaStep_5_0
                NotUsedStep15;

            /// <summary>
            /// Static entry TorronixFit (internal position: 16).
            /// </summary>
            public static readonly FormulaStep_5_0
                TorronixFit;

            /// <summary>
            /// Static entry BinaxFit (internal position: 17).
            /// </summary>
            public static readonly FormulaStep_5_0
                BinaxFit;

            /// <summary>
            /// Static entry MiconFit (internal position: 18).
            /// </summary>
            public static readonly FormulaStep_5_0
                MiconFit;

            /// <summary>
            /// Static entry RubyFit (internal position: 19).
            /// </summary>
            public static readonly FormulaStep_5_0
                RubyFit;

            /// <summary>
            /// Static entry ZenonFit (internal position: 20).
            /// </summary>
            public static readonly FormulaStep_5_0
                ZenonFit;

            /// <summary>
            /// Static entry ElevenFit (internal position: 21).
            /// </summary>
            public static readonly FormulaStep_5_0
                ElevenFit;

            /// <summary>
            /// Static entry TwelveFit (internal position: 22).
            /// </summary>
            public static readonly FormulaStep_5_0
                TwelveFit;

            /// <summary>
            /// Steps of enumerations <see cref="FormulaStep_5_0"/>.
            /// </summary> 
            public static readonly Steps<FormulaStep_5_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="FormulaStep_5_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator FormulaStep_5_0(int id)
            {
                // Ids 0 to 22 map to entries. Id 22 is TwelveFit, which the 4.0 set does not
                // contain.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="FormulaStep_5_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator FormulaStep_5_0(string name)
            {
                // "TwelveFit" finds an entry only in this set. The placeholder names are real
                // entries here too.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// TwelveFit is the last element of the array, so its index is 22, the same as its id.
            /// A new formula belongs after it with id 23.
            /// </summary>
            static FormulaStep_5_0()
            {
                Steps = new Steps<FormulaStep_5_0>(

                UnknownStepValue = new FormulaStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - Formula"),

                new FormulaStep_5_0[]
                {
                // Internal position 0
                Undefined = new FormulaStep_5_0(0, "Undefined"),

                // Internal position 1
                NalNl1X = new FormulaStep_5_0(1, "NalNl1X"),

                // Internal position 2
                NotUsedStep2 = new FormulaStep_5_0(2, "NotUsedStep2"),

                // Internal position 3
                NotUsedStep3 = new FormulaStep_5_0(3, "NotUsedStep3"),

                // Internal position 4
                Gain3 = new FormulaStep_5_0(4, "Gain3"),

                // Internal position 5
                NotUsedStep5 = new FormulaStep_5_0(5, "NotUsedStep5"),

                // Internal position 6
                NotUsedStep6 = new FormulaStep_5_0(6, "NotUsedStep6"),

                // Internal position 7
                NotUsedStep7 = new FormulaStep_5_0(7, "NotUsedStep7"),

                // Internal position 8
                NotUsedStep8 = new FormulaStep_5_0(8, "NotUsedStep8"),

                // Internal position 9
                NotUsedStep9 = new FormulaStep_5_0(9, "NotUsedStep9"),

                // Internal position 10
                NotUsedStep10 = new FormulaStep_5_0(10, "NotUsedStep10"),

                // Internal position 11
                NotUsedStep11 = new FormulaStep_5_0(11, "NotUsedStep11"),

                // Internal position 12
                NalNl2Orig = new FormulaStep_5_0(12, "NalNl2Orig"),

                // Internal position 13
                DSLmioOrig = new FormulaStep_5_0(13, "DSLmioOrig"),

                // Internal position 14
                NotUsedStep14 = new FormulaStep_5_0(14, "NotUsedStep14"),

                // Internal position 15
                NotUsedStep15 = new FormulaStep_5_0(15, "NotUsedStep15"),

                // Internal position 16
                TorronixFit = new FormulaStep_5_0(16, "TorronixFit"),

                // Internal position 17
                BinaxFit = new FormulaStep_5_0(17, "BinaxFit"),

                // Internal position 18
                MiconFit = new FormulaStep_5_0(18, "MiconFit"),

                // Internal position 19
                RubyFit = new FormulaStep_5_0(19, "RubyFit"),

                // Internal position 20
                ZenonFit = new FormulaStep_5_0(20, "ZenonFit"),

                // Internal position 21
                ElevenFit = new FormulaStep_5_0(21, "ElevenFit"),

                // Internal position 22
                TwelveFit = new FormulaStep_5_0(22, "TwelveFit"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private FormulaStep_5_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Target gain level values for 5.0. The name strings contain spaces, such as "90 Percent",
        /// while the field names use underscores.
        /// </summary>
        public sealed class TargetGainLevelStep_5_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="TargetGainLevelStep_5_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly TargetGainLevelStep_5_0 UnknownStepValue;

            /// <summary>
            /// Static entry _70_Percent (internal position: 0).
            /// </summary>
            public static readonly TargetGainLevelStep_5_0
                _70_Percent;

            /// <summary>
            /// Static entry _80_Percent (internal position: 1).
            /// </summary>
            public static readonly TargetGainLevelStep_5_0
                _80_Percent;

            /// <summary>
            /// Static entry _90_Percent (internal position: 2).
            /// </summary>
            public static readonly TargetGainLevelStep_5_0
                _90_Percent;

            /// <summary>
            /// Static entry _100_Percent (internal position: 3).
            /// </summary>
            public static readonly TargetGainLevelStep_5_0
                _100_Percent;

            /// <summary>
            /// Steps of enumerations <see cref="TargetGainLevelStep_5_0"/>.
            /// </summary> 
            public static readonly Steps<TargetGainLevelStep_5_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="TargetGainLevelStep_5_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator TargetGainLevelStep_5_0(int id)
            {
                // Ids 0 to 3 correspond to 70, 80, 90 and 100 percent.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="TargetGainLevelStep_5_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator TargetGainLevelStep_5_0(string name)
            {
                // The name to pass is the string form with a space, not the field name.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The strings with spaces are what name lookups match. The unknown value is created
            /// first, then the entries, then Steps.
            /// </summary>
            static TargetGainLevelStep_5_0()
            {
                Steps = new Steps<TargetGainLevelStep_5_0>(

                UnknownStepValue = new TargetGainLevelStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - TargetGainLevel"),

                new TargetGainLevelStep_5_0[]
                {
                // Internal position 0
                _70_Percent = new TargetGainLevelStep_5_0(0, "70 Percent"),

                // Internal position 1
                _80_Percent = new TargetGainLevelStep_5_0(1, "80 Percent"),

                // Internal position 2
                _90_Percent = new TargetGainLevelStep_5_0(2, "90 Percent"),

                // Internal position 3
                _100_Percent = new TargetGainLevelStep_5_0(3, "100 Percent"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private TargetGainLevelStep_5_0(int id, string name)
                : base(id, name)
            {
            }
        }

        /// <summary>
        /// Tonal values for 5.0: NonTonal at 0 and Tonal at 1.
        /// </summary>
        public sealed class TonalStep_5_0 : Step
        {
            /// <summary>
            /// Unknown step value for class <see cref="TonalStep_5_0"/> used to represent
            /// missing mapping of integer to enumaration entry or wrong enumeration entry name.
            /// </summary>
            public static readonly TonalStep_5_0 UnknownStepValue;

            /// <summary>
            /// Static entry NonTonal (internal position: 0).
            /// </summary>
            public static readonly TonalStep_5_0
                NonTonal;

            /// <summary>
            /// Static entry Tonal (internal position: 1).
            /// </summary>
            public static readonly TonalStep_5_0
                Tonal;

            /// <summary>
            /// Steps of enumerations <see cref="TonalStep_5_0"/>.
            /// </summary> 
            public static readonly Steps<TonalStep_5_0> Steps;

            /// <summary>
            /// Returns a static property of enumeration <see cref="TonalStep_5_0"/> for the given <paramref name="id"/>.
            /// </summary> 
            public static explicit operator TonalStep_5_0(int id)
            {
                // Only 0 and 1 are backed by an entry.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Returns a static property of enumeration <see cref="TonalStep_5_0"/> for the given <paramref name="name"/>.
            /// </summary> 
            public static explicit operator TonalStep_5_0(string name)
            {
                // The name strings equal the field names.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// The unknown value is created first, then the two entries, then Steps.
            /// </summary>
            static TonalStep_5_0()
            {
                Steps = new Steps<TonalStep_5_0>(

                UnknownStepValue = new TonalStep_5_0(-1, "UnknownStepValue - FittingParameters 5.0 - Tonal"),

                new TonalStep_5_0[]
                {
                // Internal position 0
                NonTonal = new TonalStep_5_0(0, "NonTonal"),

                // Internal position 1
                Tonal = new TonalStep_5_0(1, "Tonal"),

                });
            }

            /// <summary>
            /// This constructor may be invoked from content developer domain only - instantiated enumerations will not be used inside FAP runtime!
            /// </summary>
            /// <param name="id">given id</param>
            /// <param name="name">given name</param>
            private TonalStep_5_0(int id, string name)
                : base(id, name)
            {
            }
        }
        #endregion
    }
}
