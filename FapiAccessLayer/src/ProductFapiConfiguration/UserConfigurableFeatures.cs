// Begin using definitions
// End using definitions

namespace FapiAccessLayer.ProductFapiConfiguration
{
    #pragma warning disable 1591

    /// <summary>
    /// Holds four version sets (2.5, 3.0, 3.1 and 3.2) of closed value types, one type per
    /// configurable setting. Each type is a sealed Step subclass whose instances are created only
    /// in its own static constructor, because its constructor is private, and are exposed as static
    /// readonly fields. Each static constructor builds an unknown marker with id -1 and an ordered
    /// array of listed steps, then hands both to a Steps&lt;T&gt; registry kept in the type's Steps
    /// field. Callers turn a raw int id or a name string into an instance through two explicit cast
    /// operators, which forward to that registry's GetStepByID and GetStepByName. Across the four
    /// versions the ids and names match setting for setting, so only the types and the version text
    /// in each unknown marker's name tell them apart.
    /// </summary>
    public class UserConfigurableFeatures
    {
        #region Configuration types

        #region ConfiguredScShape 2.5 - Configured Adaptive Directionality strength

        /// <summary>
        /// Eight steps with ids 0 to 7, each named by its id written as text, so id 5 carries the
        /// name "5". The private constructor keeps the set fixed to what the static constructor
        /// builds.
        /// </summary>
        public sealed class ConfiguredScShapeStep_2_5 : Step
        {
            /// <summary>
            /// Built first, with id -1, outside the 0–7 range of the listed steps. It is passed to
            /// Steps as its own argument rather than inside the array.
            /// </summary>
            public static readonly ConfiguredScShapeStep_2_5 UnknownStepValue;

            /// <summary>
            /// Each of _0 to _7 is assigned inside the array initializer of the static constructor.
            /// Being static readonly, these fields can be set nowhere else.
            /// </summary>
            public static readonly ConfiguredScShapeStep_2_5 _0;
            public static readonly ConfiguredScShapeStep_2_5 _1;
            public static readonly ConfiguredScShapeStep_2_5 _2;
            public static readonly ConfiguredScShapeStep_2_5 _3;
            public static readonly ConfiguredScShapeStep_2_5 _4;
            public static readonly ConfiguredScShapeStep_2_5 _5;
            public static readonly ConfiguredScShapeStep_2_5 _6;
            public static readonly ConfiguredScShapeStep_2_5 _7;
        
            /// <summary>
            /// Registry that both cast operators read. It holds the same instances the named fields
            /// point to, because each field is assigned in the same expression that puts it into
            /// the array.
            /// </summary>
            public static readonly Steps<ConfiguredScShapeStep_2_5> Steps;

            /// <summary>
            /// Runs once, before the first use of any static member of this type. A cast such as
            /// (ConfiguredScShapeStep_2_5)3 therefore always finds Steps filled in.
            /// </summary>
            static ConfiguredScShapeStep_2_5()
            {
                // C# evaluates arguments left to right, so UnknownStepValue is assigned first.
                // Then the array elements and their field assignments run in order _0 to _7, and
                // only after that does the Steps constructor run.
                Steps = new Steps<ConfiguredScShapeStep_2_5>
                (
                    UnknownStepValue   = new ConfiguredScShapeStep_2_5 ( -1 , "UnknownStepValue - UserConfigurableFeatures 2.5 - ConfiguredScShape" ) ,
                    new ConfiguredScShapeStep_2_5[]
                    {
                         _0   = new ConfiguredScShapeStep_2_5 (  0 , "0" )
                        ,_1   = new ConfiguredScShapeStep_2_5 (  1 , "1" )
                        ,_2   = new ConfiguredScShapeStep_2_5 (  2 , "2" )
                        ,_3   = new ConfiguredScShapeStep_2_5 (  3 , "3" )
                        ,_4   = new ConfiguredScShapeStep_2_5 (  4 , "4" )
                        ,_5   = new ConfiguredScShapeStep_2_5 (  5 , "5" )
                        ,_6   = new ConfiguredScShapeStep_2_5 (  6 , "6" )
                        ,_7   = new ConfiguredScShapeStep_2_5 (  7 , "7" )
                    }
                );
            }

            /// <summary>
            /// Private, so no code outside this class body can add steps, not even the enclosing
            /// UserConfigurableFeatures. The id and name are passed on to the Step base.
            /// </summary>
            private ConfiguredScShapeStep_2_5(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Turns a raw id into a step by forwarding it to Steps.GetStepByID. For example,
            /// (ConfiguredScShapeStep_2_5)7 asks the registry for the step built as _7.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_2_5(int id)
            {
                return ConfiguredScShapeStep_2_5.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Lookup by text goes through Steps.GetStepByName. The names stored here are the
            /// digits "0" to "7", so "4" is the name given to the step with id 4.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_2_5(string name)
            {
                return ConfiguredScShapeStep_2_5.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region ScRange 2.5 - Noise reduction strength

        /// <summary>
        /// Five steps with ids 0 to 4. The id is the step index, while the name rises by 8 dB per
        /// step, so id 3 is named "24 dB" and id 4 "32 dB".
        /// </summary>
        public sealed class ScRangeStep_2_5 : Step
        {
            /// <summary>
            /// Marker with id -1 whose name carries version 2.5 and the setting ScRange, which sets
            /// it apart from the other unknown markers in this file.
            /// </summary>
            public static readonly ScRangeStep_2_5 UnknownStepValue;

            /// <summary>
            /// Field names follow the dB text, not the id: _16_dB holds id 2, not 16.
            /// </summary>
            public static readonly ScRangeStep_2_5 _0_dB;
            public static readonly ScRangeStep_2_5 _8_dB;
            public static readonly ScRangeStep_2_5 _16_dB;
            public static readonly ScRangeStep_2_5 _24_dB;
            public static readonly ScRangeStep_2_5 _32_dB;
        
            public static readonly Steps<ScRangeStep_2_5> Steps;

            static ScRangeStep_2_5()
            {
                // The array order matches ids 0 to 4. A new step needs both a field assignment
                // here and a matching static readonly field above; otherwise that field stays
                // null.
                Steps = new Steps<ScRangeStep_2_5>
                (
                    UnknownStepValue   = new ScRangeStep_2_5 ( -1 , "UnknownStepValue - UserConfigurableFeatures 2.5 - ScRange" ) ,
                    new ScRangeStep_2_5[]
                    {
                         _0_dB   = new ScRangeStep_2_5 (  0 , "0 dB" )
                        ,_8_dB   = new ScRangeStep_2_5 (  1 , "8 dB" )
                        ,_16_dB   = new ScRangeStep_2_5 (  2 , "16 dB" )
                        ,_24_dB   = new ScRangeStep_2_5 (  3 , "24 dB" )
                        ,_32_dB   = new ScRangeStep_2_5 (  4 , "32 dB" )
                    }
                );
            }

            /// <summary>
            /// Only the static constructor calls this, handing each id and name pair to Step.
            /// </summary>
            private ScRangeStep_2_5(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Cast from an id. (ScRangeStep_2_5)2 forwards 2 to GetStepByID, whose registry holds
            /// the _16_dB instance under that id.
            /// </summary>
            public static explicit operator ScRangeStep_2_5(int id)
            {
                return ScRangeStep_2_5.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Cast from a name. The stored names include a space and the unit, as in "8 dB", and
            /// the text is handed to GetStepByName unchanged.
            /// </summary>
            public static explicit operator ScRangeStep_2_5(string name)
            {
                return ScRangeStep_2_5.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region TinVcRange 2.5 - Impulse noise reduction strength

        /// <summary>
        /// Has the same five ids and dB names as ScRangeStep_2_5 but is a separate type, so a
        /// TinVcRange step cannot be passed where a 2.5 ScRange step is expected.
        /// </summary>
        public sealed class TinVcRangeStep_2_5 : Step
        {
            /// <summary>
            /// Unknown marker with id -1, labelled with version 2.5 and TinVcRange.
            /// </summary>
            public static readonly TinVcRangeStep_2_5 UnknownStepValue;

            /// <summary>
            /// _0_dB has id 0, and each later field adds one to the id and 8 to the dB in its name,
            /// ending at _32_dB with id 4.
            /// </summary>
            public static readonly TinVcRangeStep_2_5 _0_dB;
            public static readonly TinVcRangeStep_2_5 _8_dB;
            public static readonly TinVcRangeStep_2_5 _16_dB;
            public static readonly TinVcRangeStep_2_5 _24_dB;
            public static readonly TinVcRangeStep_2_5 _32_dB;
        
            public static readonly Steps<TinVcRangeStep_2_5> Steps;

            /// <summary>
            /// Assigns all six static readonly fields while building the registry. If anything here
            /// throws, C# reports TypeInitializationException on every later access to this type.
            /// </summary>
            static TinVcRangeStep_2_5()
            {
                // The unknown marker goes in as its own argument, and the listed steps follow as
                // an array in id order.
                Steps = new Steps<TinVcRangeStep_2_5>
                (
                    UnknownStepValue   = new TinVcRangeStep_2_5 ( -1 , "UnknownStepValue - UserConfigurableFeatures 2.5 - TinVcRange" ) ,
                    new TinVcRangeStep_2_5[]
                    {
                         _0_dB   = new TinVcRangeStep_2_5 (  0 , "0 dB" )
                        ,_8_dB   = new TinVcRangeStep_2_5 (  1 , "8 dB" )
                        ,_16_dB   = new TinVcRangeStep_2_5 (  2 , "16 dB" )
                        ,_24_dB   = new TinVcRangeStep_2_5 (  3 , "24 dB" )
                        ,_32_dB   = new TinVcRangeStep_2_5 (  4 , "32 dB" )
                    }
                );
            }

            private TinVcRangeStep_2_5(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Int to step through GetStepByID; for example, (TinVcRangeStep_2_5)1 asks for the
            /// step named "8 dB".
            /// </summary>
            public static explicit operator TinVcRangeStep_2_5(int id)
            {
                return TinVcRangeStep_2_5.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// String to step through GetStepByName; for example, "24 dB" is the name stored for
            /// the id 3 step.
            /// </summary>
            public static explicit operator TinVcRangeStep_2_5(string name)
            {
                return TinVcRangeStep_2_5.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region VcRange 2.5 - Adaptive Sound Management strength

        /// <summary>
        /// Fifth setting type of the 2.5 set, with the same 0–4 ids and 8 dB naming as the other
        /// range types. For example, id 4 is "32 dB".
        /// </summary>
        public sealed class VcRangeStep_2_5 : Step
        {
            /// <summary>
            /// Id -1 marker, labelled 2.5 and VcRange.
            /// </summary>
            public static readonly VcRangeStep_2_5 UnknownStepValue;

            public static readonly VcRangeStep_2_5 _0_dB;
            public static readonly VcRangeStep_2_5 _8_dB;
            public static readonly VcRangeStep_2_5 _16_dB;
            public static readonly VcRangeStep_2_5 _24_dB;
            public static readonly VcRangeStep_2_5 _32_dB;
        
            /// <summary>
            /// Single registry for this type, shared by every caller and filled exactly once by the
            /// static constructor.
            /// </summary>
            public static readonly Steps<VcRangeStep_2_5> Steps;

            /// <summary>
            /// Creates all six instances in one expression, so no public field is observed null
            /// once any static member of this type has been reached.
            /// </summary>
            static VcRangeStep_2_5()
            {
                Steps = new Steps<VcRangeStep_2_5>
                (
                    UnknownStepValue   = new VcRangeStep_2_5 ( -1 , "UnknownStepValue - UserConfigurableFeatures 2.5 - VcRange" ) ,
                    new VcRangeStep_2_5[]
                    {
                         _0_dB   = new VcRangeStep_2_5 (  0 , "0 dB" )
                        ,_8_dB   = new VcRangeStep_2_5 (  1 , "8 dB" )
                        ,_16_dB   = new VcRangeStep_2_5 (  2 , "16 dB" )
                        ,_24_dB   = new VcRangeStep_2_5 (  3 , "24 dB" )
                        ,_32_dB   = new VcRangeStep_2_5 (  4 , "32 dB" )
                    }
                );
            }

            private VcRangeStep_2_5(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Forwards the id unchanged. (VcRangeStep_2_5)0 asks for the "0 dB" step.
            /// </summary>
            public static explicit operator VcRangeStep_2_5(int id)
            {
                return VcRangeStep_2_5.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Forwards the name unchanged to GetStepByName, which searches the registry built
            /// above.
            /// </summary>
            public static explicit operator VcRangeStep_2_5(string name)
            {
                return VcRangeStep_2_5.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region CommandInput_IntelliZoomValue 2.5 - intelliZoomID

        /// <summary>
        /// Eleven steps with ids 0 to 10: two Omni Directional steps (0–1), three DirMic static
        /// steps (2–4), one DirMic static/adapitive step (5), three DirMic adapitive steps (6–8)
        /// and two NarrowFocus steps (9–10).
        /// </summary>
        public sealed class CommandInput_IntelliZoomValueStep_2_5 : Step
        {
            /// <summary>
            /// Marker with id -1, labelled 2.5 and IntelliZoomValue.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_2_5 UnknownStepValue;

            /// <summary>
            /// Field names come from the step names with spaces and the slash turned into
            /// underscores, so "DirMic static/adapitive" becomes DirMic_static_adapitive.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_2_5 Omni_Directional_1;
            public static readonly CommandInput_IntelliZoomValueStep_2_5 Omni_Directional_2;
            public static readonly CommandInput_IntelliZoomValueStep_2_5 DirMic_static_1;
            public static readonly CommandInput_IntelliZoomValueStep_2_5 DirMic_static_2;
            public static readonly CommandInput_IntelliZoomValueStep_2_5 DirMic_static_3;
            public static readonly CommandInput_IntelliZoomValueStep_2_5 DirMic_static_adapitive;
            public static readonly CommandInput_IntelliZoomValueStep_2_5 DirMic_adapitive_1;
            public static readonly CommandInput_IntelliZoomValueStep_2_5 DirMic_adapitive_2;
            /// <summary>
            /// The name stored for id 8 is "8: DirMic adapitive 3". Its field gets a leading
            /// underscore because an identifier cannot start with a digit, and ": " becomes a
            /// second underscore.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_2_5 _8__DirMic_adapitive_3;
            public static readonly CommandInput_IntelliZoomValueStep_2_5 NarrowFocus_1;
            public static readonly CommandInput_IntelliZoomValueStep_2_5 NarrowFocus_2;
        
            public static readonly Steps<CommandInput_IntelliZoomValueStep_2_5> Steps;

            static CommandInput_IntelliZoomValueStep_2_5()
            {
                // The array runs from id 0 to id 10 in order. The unknown marker precedes it as a
                // separate argument.
                Steps = new Steps<CommandInput_IntelliZoomValueStep_2_5>
                (
                    UnknownStepValue    = new CommandInput_IntelliZoomValueStep_2_5 ( -1 , "UnknownStepValue - UserConfigurableFeatures 2.5 - IntelliZoomValue" ) ,
                    new CommandInput_IntelliZoomValueStep_2_5[]
                    {
                         Omni_Directional_1   = new CommandInput_IntelliZoomValueStep_2_5 (  0 , "Omni Directional 1" )
                        ,Omni_Directional_2   = new CommandInput_IntelliZoomValueStep_2_5 (  1 , "Omni Directional 2" )
                        ,DirMic_static_1   = new CommandInput_IntelliZoomValueStep_2_5 (  2 , "DirMic static 1" )
                        ,DirMic_static_2   = new CommandInput_IntelliZoomValueStep_2_5 (  3 , "DirMic static 2" )
                        ,DirMic_static_3   = new CommandInput_IntelliZoomValueStep_2_5 (  4 , "DirMic static 3" )
                        ,DirMic_static_adapitive   = new CommandInput_IntelliZoomValueStep_2_5 (  5 , "DirMic static/adapitive" )
                        ,DirMic_adapitive_1   = new CommandInput_IntelliZoomValueStep_2_5 (  6 , "DirMic adapitive 1" )
                        ,DirMic_adapitive_2   = new CommandInput_IntelliZoomValueStep_2_5 (  7 , "DirMic adapitive 2" )
                        ,_8__DirMic_adapitive_3   = new CommandInput_IntelliZoomValueStep_2_5 (  8 , "8: DirMic adapitive 3" )
                        ,NarrowFocus_1   = new CommandInput_IntelliZoomValueStep_2_5 (  9 , "NarrowFocus 1" )
                        ,NarrowFocus_2   = new CommandInput_IntelliZoomValueStep_2_5 (  10 , "NarrowFocus 2" )
                    }
                );
            }

            /// <summary>
            /// Private constructor, so the eleven listed steps and the marker are the only
            /// instances this code creates.
            /// </summary>
            private CommandInput_IntelliZoomValueStep_2_5(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Id to step through GetStepByID; for example,
            /// (CommandInput_IntelliZoomValueStep_2_5)9 asks for NarrowFocus_1.
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_2_5(int id)
            {
                return CommandInput_IntelliZoomValueStep_2_5.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Name to step through GetStepByName. For id 8 the text handed over must match the
            /// stored name, which includes the "8: " prefix.
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_2_5(string name)
            {
                return CommandInput_IntelliZoomValueStep_2_5.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region ConfiguredScShape 3.0 - Configured Adaptive Directionality strength

        /// <summary>
        /// Version 3.0 counterpart of ConfiguredScShapeStep_2_5, with the same eight ids 0 to 7 and
        /// digit names. Being a distinct type, its steps do not convert to the 2.5 type.
        /// </summary>
        public sealed class ConfiguredScShapeStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker, whose name carries 3.0 instead of 2.5.
            /// </summary>
            public static readonly ConfiguredScShapeStep_3_0 UnknownStepValue;

            public static readonly ConfiguredScShapeStep_3_0 _0;
            public static readonly ConfiguredScShapeStep_3_0 _1;
            public static readonly ConfiguredScShapeStep_3_0 _2;
            public static readonly ConfiguredScShapeStep_3_0 _3;
            public static readonly ConfiguredScShapeStep_3_0 _4;
            public static readonly ConfiguredScShapeStep_3_0 _5;
            public static readonly ConfiguredScShapeStep_3_0 _6;
            public static readonly ConfiguredScShapeStep_3_0 _7;
        
            /// <summary>
            /// Filled by the static constructor below and read by both cast operators.
            /// </summary>
            public static readonly Steps<ConfiguredScShapeStep_3_0> Steps;

            /// <summary>
            /// Field assignments run left to right while the arguments are evaluated, so every
            /// field is set before Steps is built.
            /// </summary>
            static ConfiguredScShapeStep_3_0()
            {
                Steps = new Steps<ConfiguredScShapeStep_3_0>
                (
                    UnknownStepValue   = new ConfiguredScShapeStep_3_0 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.0 - ConfiguredScShape" ) ,
                    new ConfiguredScShapeStep_3_0[]
                    {
                         _0   = new ConfiguredScShapeStep_3_0 (  0 , "0" )
                        ,_1   = new ConfiguredScShapeStep_3_0 (  1 , "1" )
                        ,_2   = new ConfiguredScShapeStep_3_0 (  2 , "2" )
                        ,_3   = new ConfiguredScShapeStep_3_0 (  3 , "3" )
                        ,_4   = new ConfiguredScShapeStep_3_0 (  4 , "4" )
                        ,_5   = new ConfiguredScShapeStep_3_0 (  5 , "5" )
                        ,_6   = new ConfiguredScShapeStep_3_0 (  6 , "6" )
                        ,_7   = new ConfiguredScShapeStep_3_0 (  7 , "7" )
                    }
                );
            }

            private ConfiguredScShapeStep_3_0(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// (ConfiguredScShapeStep_3_0)6 forwards 6 to GetStepByID; the registry holds _6 under
            /// that id.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_3_0(int id)
            {
                return ConfiguredScShapeStep_3_0.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Name lookup via GetStepByName, where the stored names are the digits "0" to "7".
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_3_0(string name)
            {
                return ConfiguredScShapeStep_3_0.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region ScRange 3.0 - Noise reduction strength

        /// <summary>
        /// Version 3.0 noise range type: five steps, ids 0 to 4, named in 8 dB increments from "0
        /// dB" to "32 dB".
        /// </summary>
        public sealed class ScRangeStep_3_0 : Step
        {
            /// <summary>
            /// Marker with id -1, labelled 3.0 and ScRange.
            /// </summary>
            public static readonly ScRangeStep_3_0 UnknownStepValue;

            public static readonly ScRangeStep_3_0 _0_dB;
            public static readonly ScRangeStep_3_0 _8_dB;
            public static readonly ScRangeStep_3_0 _16_dB;
            public static readonly ScRangeStep_3_0 _24_dB;
            public static readonly ScRangeStep_3_0 _32_dB;
        
            public static readonly Steps<ScRangeStep_3_0> Steps;

            /// <summary>
            /// Builds the marker and the five steps. The ids are positions, and each name is 8
            /// times the id in dB: id 2 gives "16 dB".
            /// </summary>
            static ScRangeStep_3_0()
            {
                Steps = new Steps<ScRangeStep_3_0>
                (
                    UnknownStepValue   = new ScRangeStep_3_0 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.0 - ScRange" ) ,
                    new ScRangeStep_3_0[]
                    {
                         _0_dB   = new ScRangeStep_3_0 (  0 , "0 dB" )
                        ,_8_dB   = new ScRangeStep_3_0 (  1 , "8 dB" )
                        ,_16_dB   = new ScRangeStep_3_0 (  2 , "16 dB" )
                        ,_24_dB   = new ScRangeStep_3_0 (  3 , "24 dB" )
                        ,_32_dB   = new ScRangeStep_3_0 (  4 , "32 dB" )
                    }
                );
            }

            /// <summary>
            /// Only reachable from the static constructor, which fixes the set at six instances
            /// including the marker.
            /// </summary>
            private ScRangeStep_3_0(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Int cast forwarded to GetStepByID; (ScRangeStep_3_0)4 asks for _32_dB.
            /// </summary>
            public static explicit operator ScRangeStep_3_0(int id)
            {
                return ScRangeStep_3_0.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// String cast forwarded to GetStepByName; the stored names have the form
            /// "&lt;number&gt; dB".
            /// </summary>
            public static explicit operator ScRangeStep_3_0(string name)
            {
                return ScRangeStep_3_0.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region TinVcRange 3.0 - Impulse noise reduction strength

        /// <summary>
        /// Version 3.0 TinVcRange type, with the same ids and names as the 3.0 ScRange type but a
        /// separate type.
        /// </summary>
        public sealed class TinVcRangeStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker, labelled 3.0 and TinVcRange.
            /// </summary>
            public static readonly TinVcRangeStep_3_0 UnknownStepValue;

            public static readonly TinVcRangeStep_3_0 _0_dB;
            public static readonly TinVcRangeStep_3_0 _8_dB;
            public static readonly TinVcRangeStep_3_0 _16_dB;
            public static readonly TinVcRangeStep_3_0 _24_dB;
            public static readonly TinVcRangeStep_3_0 _32_dB;
        
            public static readonly Steps<TinVcRangeStep_3_0> Steps;

            static TinVcRangeStep_3_0()
            {
                // The unknown marker and the five listed steps go into one registry. Field
                // assignments inside the arguments keep each public field pointing at the instance
                // the registry holds.
                Steps = new Steps<TinVcRangeStep_3_0>
                (
                    UnknownStepValue   = new TinVcRangeStep_3_0 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.0 - TinVcRange" ) ,
                    new TinVcRangeStep_3_0[]
                    {
                         _0_dB   = new TinVcRangeStep_3_0 (  0 , "0 dB" )
                        ,_8_dB   = new TinVcRangeStep_3_0 (  1 , "8 dB" )
                        ,_16_dB   = new TinVcRangeStep_3_0 (  2 , "16 dB" )
                        ,_24_dB   = new TinVcRangeStep_3_0 (  3 , "24 dB" )
                        ,_32_dB   = new TinVcRangeStep_3_0 (  4 , "32 dB" )
                    }
                );
            }

            /// <summary>
            /// Private, so no caller can create a step with an id or name outside this list.
            /// </summary>
            private TinVcRangeStep_3_0(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Delegates to GetStepByID; (TinVcRangeStep_3_0)3 asks for the "24 dB" step.
            /// </summary>
            public static explicit operator TinVcRangeStep_3_0(int id)
            {
                return TinVcRangeStep_3_0.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Delegates to GetStepByName with the text unchanged.
            /// </summary>
            public static explicit operator TinVcRangeStep_3_0(string name)
            {
                return TinVcRangeStep_3_0.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region VcRange 3.0 - Adaptive Sound Management strength

        /// <summary>
        /// Version 3.0 VcRange type: five steps, ids 0 to 4, with names from "0 dB" to "32 dB".
        /// </summary>
        public sealed class VcRangeStep_3_0 : Step
        {
            /// <summary>
            /// Marker with id -1 whose name ends with 3.0 and VcRange.
            /// </summary>
            public static readonly VcRangeStep_3_0 UnknownStepValue;

            public static readonly VcRangeStep_3_0 _0_dB;
            public static readonly VcRangeStep_3_0 _8_dB;
            public static readonly VcRangeStep_3_0 _16_dB;
            public static readonly VcRangeStep_3_0 _24_dB;
            public static readonly VcRangeStep_3_0 _32_dB;
        
            public static readonly Steps<VcRangeStep_3_0> Steps;

            static VcRangeStep_3_0()
            {
                // Order of evaluation: marker first, then _0_dB through _32_dB, then the Steps
                // constructor with both arguments ready.
                Steps = new Steps<VcRangeStep_3_0>
                (
                    UnknownStepValue   = new VcRangeStep_3_0 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.0 - VcRange" ) ,
                    new VcRangeStep_3_0[]
                    {
                         _0_dB   = new VcRangeStep_3_0 (  0 , "0 dB" )
                        ,_8_dB   = new VcRangeStep_3_0 (  1 , "8 dB" )
                        ,_16_dB   = new VcRangeStep_3_0 (  2 , "16 dB" )
                        ,_24_dB   = new VcRangeStep_3_0 (  3 , "24 dB" )
                        ,_32_dB   = new VcRangeStep_3_0 (  4 , "32 dB" )
                    }
                );
            }

            /// <summary>
            /// Called only while building the registry.
            /// </summary>
            private VcRangeStep_3_0(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Id to step; (VcRangeStep_3_0)1 asks for _8_dB.
            /// </summary>
            public static explicit operator VcRangeStep_3_0(int id)
            {
                return VcRangeStep_3_0.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Name to step through GetStepByName, e.g. "16 dB" for the id 2 step.
            /// </summary>
            public static explicit operator VcRangeStep_3_0(string name)
            {
                return VcRangeStep_3_0.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region CommandInput_IntelliZoomValue 3.0 - intelliZoomID

        /// <summary>
        /// Version 3.0 IntelliZoomValue type, with the same eleven ids 0 to 10 and the same names
        /// as the 2.5 type.
        /// </summary>
        public sealed class CommandInput_IntelliZoomValueStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker, labelled 3.0 and IntelliZoomValue.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_0 UnknownStepValue;

            public static readonly CommandInput_IntelliZoomValueStep_3_0 Omni_Directional_1;
            public static readonly CommandInput_IntelliZoomValueStep_3_0 Omni_Directional_2;
            public static readonly CommandInput_IntelliZoomValueStep_3_0 DirMic_static_1;
            public static readonly CommandInput_IntelliZoomValueStep_3_0 DirMic_static_2;
            public static readonly CommandInput_IntelliZoomValueStep_3_0 DirMic_static_3;
            public static readonly CommandInput_IntelliZoomValueStep_3_0 DirMic_static_adapitive;
            public static readonly CommandInput_IntelliZoomValueStep_3_0 DirMic_adapitive_1;
            public static readonly CommandInput_IntelliZoomValueStep_3_0 DirMic_adapitive_2;
            /// <summary>
            /// Holds id 8, whose stored name keeps the "8: " prefix; the field name encodes that
            /// prefix as _8__.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_0 _8__DirMic_adapitive_3;
            public static readonly CommandInput_IntelliZoomValueStep_3_0 NarrowFocus_1;
            public static readonly CommandInput_IntelliZoomValueStep_3_0 NarrowFocus_2;
        
            public static readonly Steps<CommandInput_IntelliZoomValueStep_3_0> Steps;

            static CommandInput_IntelliZoomValueStep_3_0()
            {
                // Assigns the marker and then the eleven fields in id order while building the
                // array passed to Steps.
                Steps = new Steps<CommandInput_IntelliZoomValueStep_3_0>
                (
                    UnknownStepValue    = new CommandInput_IntelliZoomValueStep_3_0 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.0 - IntelliZoomValue" ) ,
                    new CommandInput_IntelliZoomValueStep_3_0[]
                    {
                         Omni_Directional_1   = new CommandInput_IntelliZoomValueStep_3_0 (  0 , "Omni Directional 1" )
                        ,Omni_Directional_2   = new CommandInput_IntelliZoomValueStep_3_0 (  1 , "Omni Directional 2" )
                        ,DirMic_static_1   = new CommandInput_IntelliZoomValueStep_3_0 (  2 , "DirMic static 1" )
                        ,DirMic_static_2   = new CommandInput_IntelliZoomValueStep_3_0 (  3 , "DirMic static 2" )
                        ,DirMic_static_3   = new CommandInput_IntelliZoomValueStep_3_0 (  4 , "DirMic static 3" )
                        ,DirMic_static_adapitive   = new CommandInput_IntelliZoomValueStep_3_0 (  5 , "DirMic static/adapitive" )
                        ,DirMic_adapitive_1   = new CommandInput_IntelliZoomValueStep_3_0 (  6 , "DirMic adapitive 1" )
                        ,DirMic_adapitive_2   = new CommandInput_IntelliZoomValueStep_3_0 (  7 , "DirMic adapitive 2" )
                        ,_8__DirMic_adapitive_3   = new CommandInput_IntelliZoomValueStep_3_0 (  8 , "8: DirMic adapitive 3" )
                        ,NarrowFocus_1   = new CommandInput_IntelliZoomValueStep_3_0 (  9 , "NarrowFocus 1" )
                        ,NarrowFocus_2   = new CommandInput_IntelliZoomValueStep_3_0 (  10 , "NarrowFocus 2" )
                    }
                );
            }

            /// <summary>
            /// Private, keeping the instance set to the twelve built in the static constructor.
            /// </summary>
            private CommandInput_IntelliZoomValueStep_3_0(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Forwards the id to GetStepByID; (CommandInput_IntelliZoomValueStep_3_0)0 asks for
            /// Omni_Directional_1.
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_3_0(int id)
            {
                return CommandInput_IntelliZoomValueStep_3_0.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Forwards the name to GetStepByName; for example, "DirMic static 2" is the name
            /// stored for id 3.
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_3_0(string name)
            {
                return CommandInput_IntelliZoomValueStep_3_0.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region ConfiguredScShape 3.1 - Configured Adaptive Directionality strength

        /// <summary>
        /// Version 3.1 ConfiguredScShape type, with the same eight steps (ids 0 to 7, names "0" to
        /// "7") as the 2.5 and 3.0 types.
        /// </summary>
        public sealed class ConfiguredScShapeStep_3_1 : Step
        {
            /// <summary>
            /// Marker with id -1 whose name carries 3.1.
            /// </summary>
            public static readonly ConfiguredScShapeStep_3_1 UnknownStepValue;

            public static readonly ConfiguredScShapeStep_3_1 _0;
            public static readonly ConfiguredScShapeStep_3_1 _1;
            public static readonly ConfiguredScShapeStep_3_1 _2;
            public static readonly ConfiguredScShapeStep_3_1 _3;
            public static readonly ConfiguredScShapeStep_3_1 _4;
            public static readonly ConfiguredScShapeStep_3_1 _5;
            public static readonly ConfiguredScShapeStep_3_1 _6;
            public static readonly ConfiguredScShapeStep_3_1 _7;
        
            public static readonly Steps<ConfiguredScShapeStep_3_1> Steps;

            /// <summary>
            /// Static readonly fields can only be assigned here, so all nine are set while the
            /// registry is built.
            /// </summary>
            static ConfiguredScShapeStep_3_1()
            {
                Steps = new Steps<ConfiguredScShapeStep_3_1>
                (
                    UnknownStepValue   = new ConfiguredScShapeStep_3_1 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.1 - ConfiguredScShape" ) ,
                    new ConfiguredScShapeStep_3_1[]
                    {
                         _0   = new ConfiguredScShapeStep_3_1 (  0 , "0" )
                        ,_1   = new ConfiguredScShapeStep_3_1 (  1 , "1" )
                        ,_2   = new ConfiguredScShapeStep_3_1 (  2 , "2" )
                        ,_3   = new ConfiguredScShapeStep_3_1 (  3 , "3" )
                        ,_4   = new ConfiguredScShapeStep_3_1 (  4 , "4" )
                        ,_5   = new ConfiguredScShapeStep_3_1 (  5 , "5" )
                        ,_6   = new ConfiguredScShapeStep_3_1 (  6 , "6" )
                        ,_7   = new ConfiguredScShapeStep_3_1 (  7 , "7" )
                    }
                );
            }

            /// <summary>
            /// Private, which keeps the step list closed.
            /// </summary>
            private ConfiguredScShapeStep_3_1(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Int cast via GetStepByID; (ConfiguredScShapeStep_3_1)2 asks for _2.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_3_1(int id)
            {
                return ConfiguredScShapeStep_3_1.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// String cast via GetStepByName; the name "2" belongs to the id 2 step.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_3_1(string name)
            {
                return ConfiguredScShapeStep_3_1.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region ScRange 3.1 - Noise reduction strength

        /// <summary>
        /// Version 3.1 ScRange type: ids 0 to 4, named 0 to 32 dB in 8 dB steps.
        /// </summary>
        public sealed class ScRangeStep_3_1 : Step
        {
            /// <summary>
            /// Id -1 marker, labelled 3.1 and ScRange.
            /// </summary>
            public static readonly ScRangeStep_3_1 UnknownStepValue;

            public static readonly ScRangeStep_3_1 _0_dB;
            public static readonly ScRangeStep_3_1 _8_dB;
            public static readonly ScRangeStep_3_1 _16_dB;
            public static readonly ScRangeStep_3_1 _24_dB;
            public static readonly ScRangeStep_3_1 _32_dB;
        
            public static readonly Steps<ScRangeStep_3_1> Steps;

            /// <summary>
            /// The registry and all public fields are filled in one statement, before any other
            /// static member of this type can be read.
            /// </summary>
            static ScRangeStep_3_1()
            {
                Steps = new Steps<ScRangeStep_3_1>
                (
                    UnknownStepValue   = new ScRangeStep_3_1 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.1 - ScRange" ) ,
                    new ScRangeStep_3_1[]
                    {
                         _0_dB   = new ScRangeStep_3_1 (  0 , "0 dB" )
                        ,_8_dB   = new ScRangeStep_3_1 (  1 , "8 dB" )
                        ,_16_dB   = new ScRangeStep_3_1 (  2 , "16 dB" )
                        ,_24_dB   = new ScRangeStep_3_1 (  3 , "24 dB" )
                        ,_32_dB   = new ScRangeStep_3_1 (  4 , "32 dB" )
                    }
                );
            }

            /// <summary>
            /// Reached only from the static constructor.
            /// </summary>
            private ScRangeStep_3_1(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// (ScRangeStep_3_1)3 asks GetStepByID for _24_dB.
            /// </summary>
            public static explicit operator ScRangeStep_3_1(int id)
            {
                return ScRangeStep_3_1.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Name lookup with text such as "0 dB", passed to GetStepByName unchanged.
            /// </summary>
            public static explicit operator ScRangeStep_3_1(string name)
            {
                return ScRangeStep_3_1.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region TinVcRange 3.1 - Impulse noise reduction strength

        /// <summary>
        /// Version 3.1 TinVcRange type, with five steps matching the other range types in ids and
        /// names.
        /// </summary>
        public sealed class TinVcRangeStep_3_1 : Step
        {
            /// <summary>
            /// Marker with id -1 whose name carries 3.1 and TinVcRange.
            /// </summary>
            public static readonly TinVcRangeStep_3_1 UnknownStepValue;

            public static readonly TinVcRangeStep_3_1 _0_dB;
            public static readonly TinVcRangeStep_3_1 _8_dB;
            public static readonly TinVcRangeStep_3_1 _16_dB;
            public static readonly TinVcRangeStep_3_1 _24_dB;
            public static readonly TinVcRangeStep_3_1 _32_dB;
        
            public static readonly Steps<TinVcRangeStep_3_1> Steps;

            static TinVcRangeStep_3_1()
            {
                // The marker is an argument of its own, followed by the five steps in id order.
                Steps = new Steps<TinVcRangeStep_3_1>
                (
                    UnknownStepValue   = new TinVcRangeStep_3_1 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.1 - TinVcRange" ) ,
                    new TinVcRangeStep_3_1[]
                    {
                         _0_dB   = new TinVcRangeStep_3_1 (  0 , "0 dB" )
                        ,_8_dB   = new TinVcRangeStep_3_1 (  1 , "8 dB" )
                        ,_16_dB   = new TinVcRangeStep_3_1 (  2 , "16 dB" )
                        ,_24_dB   = new TinVcRangeStep_3_1 (  3 , "24 dB" )
                        ,_32_dB   = new TinVcRangeStep_3_1 (  4 , "32 dB" )
                    }
                );
            }

            /// <summary>
            /// Private constructor; steps exist only as built below.
            /// </summary>
            private TinVcRangeStep_3_1(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Id to step through GetStepByID; id 4 asks for _32_dB.
            /// </summary>
            public static explicit operator TinVcRangeStep_3_1(int id)
            {
                return TinVcRangeStep_3_1.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Name to step through GetStepByName.
            /// </summary>
            public static explicit operator TinVcRangeStep_3_1(string name)
            {
                return TinVcRangeStep_3_1.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region VcRange 3.1 - Adaptive Sound Management strength

        /// <summary>
        /// Version 3.1 VcRange type, ids 0 to 4. The name gives 8 dB per id, so id 2 is "16 dB".
        /// </summary>
        public sealed class VcRangeStep_3_1 : Step
        {
            /// <summary>
            /// Id -1 marker, labelled 3.1 and VcRange.
            /// </summary>
            public static readonly VcRangeStep_3_1 UnknownStepValue;

            public static readonly VcRangeStep_3_1 _0_dB;
            public static readonly VcRangeStep_3_1 _8_dB;
            public static readonly VcRangeStep_3_1 _16_dB;
            public static readonly VcRangeStep_3_1 _24_dB;
            public static readonly VcRangeStep_3_1 _32_dB;
        
            public static readonly Steps<VcRangeStep_3_1> Steps;

            static VcRangeStep_3_1()
            {
                // Assigns the six static readonly fields as the registry's constructor arguments
                // are evaluated, marker first.
                Steps = new Steps<VcRangeStep_3_1>
                (
                    UnknownStepValue   = new VcRangeStep_3_1 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.1 - VcRange" ) ,
                    new VcRangeStep_3_1[]
                    {
                         _0_dB   = new VcRangeStep_3_1 (  0 , "0 dB" )
                        ,_8_dB   = new VcRangeStep_3_1 (  1 , "8 dB" )
                        ,_16_dB   = new VcRangeStep_3_1 (  2 , "16 dB" )
                        ,_24_dB   = new VcRangeStep_3_1 (  3 , "24 dB" )
                        ,_32_dB   = new VcRangeStep_3_1 (  4 , "32 dB" )
                    }
                );
            }

            /// <summary>
            /// Only called here while building the registry.
            /// </summary>
            private VcRangeStep_3_1(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// (VcRangeStep_3_1)0 asks GetStepByID for _0_dB.
            /// </summary>
            public static explicit operator VcRangeStep_3_1(int id)
            {
                return VcRangeStep_3_1.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// String cast forwarded to GetStepByName.
            /// </summary>
            public static explicit operator VcRangeStep_3_1(string name)
            {
                return VcRangeStep_3_1.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region CommandInput_IntelliZoomValue 3.1 - intelliZoomID

        /// <summary>
        /// Version 3.1 IntelliZoomValue type with eleven steps: Omni Directional at ids 0–1, DirMic
        /// static at 2–5, DirMic adapitive at 6–8 and NarrowFocus at 9–10.
        /// </summary>
        public sealed class CommandInput_IntelliZoomValueStep_3_1 : Step
        {
            /// <summary>
            /// Marker with id -1, labelled 3.1 and IntelliZoomValue.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_1 UnknownStepValue;

            public static readonly CommandInput_IntelliZoomValueStep_3_1 Omni_Directional_1;
            public static readonly CommandInput_IntelliZoomValueStep_3_1 Omni_Directional_2;
            public static readonly CommandInput_IntelliZoomValueStep_3_1 DirMic_static_1;
            public static readonly CommandInput_IntelliZoomValueStep_3_1 DirMic_static_2;
            public static readonly CommandInput_IntelliZoomValueStep_3_1 DirMic_static_3;
            public static readonly CommandInput_IntelliZoomValueStep_3_1 DirMic_static_adapitive;
            public static readonly CommandInput_IntelliZoomValueStep_3_1 DirMic_adapitive_1;
            public static readonly CommandInput_IntelliZoomValueStep_3_1 DirMic_adapitive_2;
            public static readonly CommandInput_IntelliZoomValueStep_3_1 _8__DirMic_adapitive_3;
            public static readonly CommandInput_IntelliZoomValueStep_3_1 NarrowFocus_1;
            public static readonly CommandInput_IntelliZoomValueStep_3_1 NarrowFocus_2;
        
            public static readonly Steps<CommandInput_IntelliZoomValueStep_3_1> Steps;

            static CommandInput_IntelliZoomValueStep_3_1()
            {
                // The marker first, then ids 0 to 10 in order, all assigned to their fields before
                // the Steps constructor runs.
                Steps = new Steps<CommandInput_IntelliZoomValueStep_3_1>
                (
                    UnknownStepValue    = new CommandInput_IntelliZoomValueStep_3_1 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.1 - IntelliZoomValue" ) ,
                    new CommandInput_IntelliZoomValueStep_3_1[]
                    {
                         Omni_Directional_1   = new CommandInput_IntelliZoomValueStep_3_1 (  0 , "Omni Directional 1" )
                        ,Omni_Directional_2   = new CommandInput_IntelliZoomValueStep_3_1 (  1 , "Omni Directional 2" )
                        ,DirMic_static_1   = new CommandInput_IntelliZoomValueStep_3_1 (  2 , "DirMic static 1" )
                        ,DirMic_static_2   = new CommandInput_IntelliZoomValueStep_3_1 (  3 , "DirMic static 2" )
                        ,DirMic_static_3   = new CommandInput_IntelliZoomValueStep_3_1 (  4 , "DirMic static 3" )
                        ,DirMic_static_adapitive   = new CommandInput_IntelliZoomValueStep_3_1 (  5 , "DirMic static/adapitive" )
                        ,DirMic_adapitive_1   = new CommandInput_IntelliZoomValueStep_3_1 (  6 , "DirMic adapitive 1" )
                        ,DirMic_adapitive_2   = new CommandInput_IntelliZoomValueStep_3_1 (  7 , "DirMic adapitive 2" )
                        ,_8__DirMic_adapitive_3   = new CommandInput_IntelliZoomValueStep_3_1 (  8 , "8: DirMic adapitive 3" )
                        ,NarrowFocus_1   = new CommandInput_IntelliZoomValueStep_3_1 (  9 , "NarrowFocus 1" )
                        ,NarrowFocus_2   = new CommandInput_IntelliZoomValueStep_3_1 (  10 , "NarrowFocus 2" )
                    }
                );
            }

            /// <summary>
            /// Private, so the twelve instances built above are the only ones this code creates.
            /// </summary>
            private CommandInput_IntelliZoomValueStep_3_1(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Id to step; (CommandInput_IntelliZoomValueStep_3_1)10 asks GetStepByID for
            /// NarrowFocus_2.
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_3_1(int id)
            {
                return CommandInput_IntelliZoomValueStep_3_1.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Name to step through GetStepByName; for id 8 the stored name begins with "8: ".
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_3_1(string name)
            {
                return CommandInput_IntelliZoomValueStep_3_1.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region ConfiguredScShape 3.2 - Configured Adaptive Directionality strength

        /// <summary>
        /// Version 3.2 ConfiguredScShape type, with the same ids 0 to 7 and digit names as the
        /// earlier versions.
        /// </summary>
        public sealed class ConfiguredScShapeStep_3_2 : Step
        {
            /// <summary>
            /// Id -1 marker whose name carries 3.2.
            /// </summary>
            public static readonly ConfiguredScShapeStep_3_2 UnknownStepValue;

            public static readonly ConfiguredScShapeStep_3_2 _0;
            public static readonly ConfiguredScShapeStep_3_2 _1;
            public static readonly ConfiguredScShapeStep_3_2 _2;
            public static readonly ConfiguredScShapeStep_3_2 _3;
            public static readonly ConfiguredScShapeStep_3_2 _4;
            public static readonly ConfiguredScShapeStep_3_2 _5;
            public static readonly ConfiguredScShapeStep_3_2 _6;
            public static readonly ConfiguredScShapeStep_3_2 _7;
        
            public static readonly Steps<ConfiguredScShapeStep_3_2> Steps;

            /// <summary>
            /// Evaluates the marker and then _0 to _7 left to right, so every field and the
            /// registry are set when the type's first static use returns.
            /// </summary>
            static ConfiguredScShapeStep_3_2()
            {
                Steps = new Steps<ConfiguredScShapeStep_3_2>
                (
                    UnknownStepValue   = new ConfiguredScShapeStep_3_2 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.2 - ConfiguredScShape" ) ,
                    new ConfiguredScShapeStep_3_2[]
                    {
                         _0   = new ConfiguredScShapeStep_3_2 (  0 , "0" )
                        ,_1   = new ConfiguredScShapeStep_3_2 (  1 , "1" )
                        ,_2   = new ConfiguredScShapeStep_3_2 (  2 , "2" )
                        ,_3   = new ConfiguredScShapeStep_3_2 (  3 , "3" )
                        ,_4   = new ConfiguredScShapeStep_3_2 (  4 , "4" )
                        ,_5   = new ConfiguredScShapeStep_3_2 (  5 , "5" )
                        ,_6   = new ConfiguredScShapeStep_3_2 (  6 , "6" )
                        ,_7   = new ConfiguredScShapeStep_3_2 (  7 , "7" )
                    }
                );
            }

            /// <summary>
            /// Private; base(id, name) receives each pair exactly as written in the static
            /// constructor.
            /// </summary>
            private ConfiguredScShapeStep_3_2(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// (ConfiguredScShapeStep_3_2)0 asks GetStepByID for _0.
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_3_2(int id)
            {
                return ConfiguredScShapeStep_3_2.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Name lookup via GetStepByName with digit names "0" to "7".
            /// </summary>
            public static explicit operator ConfiguredScShapeStep_3_2(string name)
            {
                return ConfiguredScShapeStep_3_2.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region ScRange 3.2 - Noise reduction strength

        /// <summary>
        /// Version 3.2 ScRange type: five steps, ids 0 to 4, each named 8 times its id in dB.
        /// </summary>
        public sealed class ScRangeStep_3_2 : Step
        {
            /// <summary>
            /// Marker with id -1, labelled 3.2 and ScRange.
            /// </summary>
            public static readonly ScRangeStep_3_2 UnknownStepValue;

            public static readonly ScRangeStep_3_2 _0_dB;
            public static readonly ScRangeStep_3_2 _8_dB;
            public static readonly ScRangeStep_3_2 _16_dB;
            public static readonly ScRangeStep_3_2 _24_dB;
            public static readonly ScRangeStep_3_2 _32_dB;
        
            public static readonly Steps<ScRangeStep_3_2> Steps;

            /// <summary>
            /// Builds the six instances and the registry in one expression, so no field is left
            /// unassigned.
            /// </summary>
            static ScRangeStep_3_2()
            {
                Steps = new Steps<ScRangeStep_3_2>
                (
                    UnknownStepValue   = new ScRangeStep_3_2 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.2 - ScRange" ) ,
                    new ScRangeStep_3_2[]
                    {
                         _0_dB   = new ScRangeStep_3_2 (  0 , "0 dB" )
                        ,_8_dB   = new ScRangeStep_3_2 (  1 , "8 dB" )
                        ,_16_dB   = new ScRangeStep_3_2 (  2 , "16 dB" )
                        ,_24_dB   = new ScRangeStep_3_2 (  3 , "24 dB" )
                        ,_32_dB   = new ScRangeStep_3_2 (  4 , "32 dB" )
                    }
                );
            }

            /// <summary>
            /// Only the static constructor creates instances.
            /// </summary>
            private ScRangeStep_3_2(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// (ScRangeStep_3_2)1 asks GetStepByID for _8_dB.
            /// </summary>
            public static explicit operator ScRangeStep_3_2(int id)
            {
                return ScRangeStep_3_2.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Passes names such as "32 dB" to GetStepByName.
            /// </summary>
            public static explicit operator ScRangeStep_3_2(string name)
            {
                return ScRangeStep_3_2.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region TinVcRange 3.2 - Impulse noise reduction strength

        /// <summary>
        /// Version 3.2 TinVcRange type, with the same five ids and dB names as the other 3.2 range
        /// types.
        /// </summary>
        public sealed class TinVcRangeStep_3_2 : Step
        {
            /// <summary>
            /// Id -1 marker, labelled 3.2 and TinVcRange.
            /// </summary>
            public static readonly TinVcRangeStep_3_2 UnknownStepValue;

            public static readonly TinVcRangeStep_3_2 _0_dB;
            public static readonly TinVcRangeStep_3_2 _8_dB;
            public static readonly TinVcRangeStep_3_2 _16_dB;
            public static readonly TinVcRangeStep_3_2 _24_dB;
            public static readonly TinVcRangeStep_3_2 _32_dB;
        
            public static readonly Steps<TinVcRangeStep_3_2> Steps;

            static TinVcRangeStep_3_2()
            {
                // Marker and steps are assigned while the arguments are evaluated; any new step
                // needs both an entry here and a field above.
                Steps = new Steps<TinVcRangeStep_3_2>
                (
                    UnknownStepValue   = new TinVcRangeStep_3_2 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.2 - TinVcRange" ) ,
                    new TinVcRangeStep_3_2[]
                    {
                         _0_dB   = new TinVcRangeStep_3_2 (  0 , "0 dB" )
                        ,_8_dB   = new TinVcRangeStep_3_2 (  1 , "8 dB" )
                        ,_16_dB   = new TinVcRangeStep_3_2 (  2 , "16 dB" )
                        ,_24_dB   = new TinVcRangeStep_3_2 (  3 , "24 dB" )
                        ,_32_dB   = new TinVcRangeStep_3_2 (  4 , "32 dB" )
                    }
                );
            }

            /// <summary>
            /// Private, so the list below is the whole set of steps.
            /// </summary>
            private TinVcRangeStep_3_2(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Id 2 asks GetStepByID for _16_dB.
            /// </summary>
            public static explicit operator TinVcRangeStep_3_2(int id)
            {
                return TinVcRangeStep_3_2.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Name to step through GetStepByName.
            /// </summary>
            public static explicit operator TinVcRangeStep_3_2(string name)
            {
                return TinVcRangeStep_3_2.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region VcRange 3.2 - Adaptive Sound Management strength

        /// <summary>
        /// Version 3.2 VcRange type: ids 0 to 4, named from "0 dB" to "32 dB".
        /// </summary>
        public sealed class VcRangeStep_3_2 : Step
        {
            /// <summary>
            /// Marker with id -1 whose name carries 3.2 and VcRange.
            /// </summary>
            public static readonly VcRangeStep_3_2 UnknownStepValue;

            public static readonly VcRangeStep_3_2 _0_dB;
            public static readonly VcRangeStep_3_2 _8_dB;
            public static readonly VcRangeStep_3_2 _16_dB;
            public static readonly VcRangeStep_3_2 _24_dB;
            public static readonly VcRangeStep_3_2 _32_dB;
        
            public static readonly Steps<VcRangeStep_3_2> Steps;

            static VcRangeStep_3_2()
            {
                // Fills the fields in order, marker first, then ids 0 to 4, before handing them to
                // Steps.
                Steps = new Steps<VcRangeStep_3_2>
                (
                    UnknownStepValue   = new VcRangeStep_3_2 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.2 - VcRange" ) ,
                    new VcRangeStep_3_2[]
                    {
                         _0_dB   = new VcRangeStep_3_2 (  0 , "0 dB" )
                        ,_8_dB   = new VcRangeStep_3_2 (  1 , "8 dB" )
                        ,_16_dB   = new VcRangeStep_3_2 (  2 , "16 dB" )
                        ,_24_dB   = new VcRangeStep_3_2 (  3 , "24 dB" )
                        ,_32_dB   = new VcRangeStep_3_2 (  4 , "32 dB" )
                    }
                );
            }

            /// <summary>
            /// Reached only from the static constructor.
            /// </summary>
            private VcRangeStep_3_2(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// (VcRangeStep_3_2)3 asks GetStepByID for _24_dB.
            /// </summary>
            public static explicit operator VcRangeStep_3_2(int id)
            {
                return VcRangeStep_3_2.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// String cast forwarded to GetStepByName unchanged.
            /// </summary>
            public static explicit operator VcRangeStep_3_2(string name)
            {
                return VcRangeStep_3_2.Steps.GetStepByName(name);
            }
        }

        #endregion

        #region CommandInput_IntelliZoomValue 3.2 - intelliZoomID

        /// <summary>
        /// Version 3.2 IntelliZoomValue type, with the same eleven ids 0 to 10 and names as
        /// versions 2.5, 3.0 and 3.1.
        /// </summary>
        public sealed class CommandInput_IntelliZoomValueStep_3_2 : Step
        {
            /// <summary>
            /// Id -1 marker, labelled 3.2 and IntelliZoomValue.
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_2 UnknownStepValue;

            public static readonly CommandInput_IntelliZoomValueStep_3_2 Omni_Directional_1;
            public static readonly CommandInput_IntelliZoomValueStep_3_2 Omni_Directional_2;
            public static readonly CommandInput_IntelliZoomValueStep_3_2 DirMic_static_1;
            public static readonly CommandInput_IntelliZoomValueStep_3_2 DirMic_static_2;
            public static readonly CommandInput_IntelliZoomValueStep_3_2 DirMic_static_3;
            public static readonly CommandInput_IntelliZoomValueStep_3_2 DirMic_static_adapitive;
            public static readonly CommandInput_IntelliZoomValueStep_3_2 DirMic_adapitive_1;
            public static readonly CommandInput_IntelliZoomValueStep_3_2 DirMic_adapitive_2;
            /// <summary>
            /// Id 8, whose stored name is "8: DirMic adapitive 3".
            /// </summary>
            public static readonly CommandInput_IntelliZoomValueStep_3_2 _8__DirMic_adapitive_3;
            public static readonly CommandInput_IntelliZoomValueStep_3_2 NarrowFocus_1;
            public static readonly CommandInput_IntelliZoomValueStep_3_2 NarrowFocus_2;
        
            public static readonly Steps<CommandInput_IntelliZoomValueStep_3_2> Steps;

            static CommandInput_IntelliZoomValueStep_3_2()
            {
                // Assigns the marker, then the steps in id order 0 to 10, then builds the registry
                // from them.
                Steps = new Steps<CommandInput_IntelliZoomValueStep_3_2>
                (
                    UnknownStepValue    = new CommandInput_IntelliZoomValueStep_3_2 ( -1 , "UnknownStepValue - UserConfigurableFeatures 3.2 - IntelliZoomValue" ) ,
                    new CommandInput_IntelliZoomValueStep_3_2[]
                    {
                         Omni_Directional_1   = new CommandInput_IntelliZoomValueStep_3_2 (  0 , "Omni Directional 1" )
                        ,Omni_Directional_2   = new CommandInput_IntelliZoomValueStep_3_2 (  1 , "Omni Directional 2" )
                        ,DirMic_static_1   = new CommandInput_IntelliZoomValueStep_3_2 (  2 , "DirMic static 1" )
                        ,DirMic_static_2   = new CommandInput_IntelliZoomValueStep_3_2 (  3 , "DirMic static 2" )
                        ,DirMic_static_3   = new CommandInput_IntelliZoomValueStep_3_2 (  4 , "DirMic static 3" )
                        ,DirMic_static_adapitive   = new CommandInput_IntelliZoomValueStep_3_2 (  5 , "DirMic static/adapitive" )
                        ,DirMic_adapitive_1   = new CommandInput_IntelliZoomValueStep_3_2 (  6 , "DirMic adapitive 1" )
                        ,DirMic_adapitive_2   = new CommandInput_IntelliZoomValueStep_3_2 (  7 , "DirMic adapitive 2" )
                        ,_8__DirMic_adapitive_3   = new CommandInput_IntelliZoomValueStep_3_2 (  8 , "8: DirMic adapitive 3" )
                        ,NarrowFocus_1   = new CommandInput_IntelliZoomValueStep_3_2 (  9 , "NarrowFocus 1" )
                        ,NarrowFocus_2   = new CommandInput_IntelliZoomValueStep_3_2 (  10 , "NarrowFocus 2" )
                    }
                );
            }

            /// <summary>
            /// Private, keeping the set to the instances built in the static constructor.
            /// </summary>
            private CommandInput_IntelliZoomValueStep_3_2(int id, string name)
            : base(id, name)
            {
            }
    
            /// <summary>
            /// Id to step; (CommandInput_IntelliZoomValueStep_3_2)5 asks GetStepByID for
            /// DirMic_static_adapitive.
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_3_2(int id)
            {
                return CommandInput_IntelliZoomValueStep_3_2.Steps.GetStepByID(id);
            }
    
            /// <summary>
            /// Name to step through GetStepByName; the stored names include spaces, and for id 5 a
            /// slash.
            /// </summary>
            public static explicit operator CommandInput_IntelliZoomValueStep_3_2(string name)
            {
                return CommandInput_IntelliZoomValueStep_3_2.Steps.GetStepByName(name);
            }
        }

        #endregion

        #endregion
    }

#pragma warning restore 1591
}
