/*
 * Defines fixed sets of named setting values. Each set is a sealed Step subclass whose only
 * instances are built once in its static constructor, each with a numeric id and a name string.
 * Every type follows the same pattern: public static readonly fields hold the values, a static
 * Steps collection registers them, and two explicit casts turn an int id or a name string into an
 * instance by asking that collection. Named values get ids 0, 1, 2 and so on in array order. A
 * separate instance with id -1 is handed to the collection apart from that array. Version 3.0 and
 * 4.0 types are distinct classes with no conversion between them, even where their ids and names
 * match.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Serves only as an outer container for the nested step types and declares no members of its
    /// own, so callers reach values by paths such as AuxMode.AuxModeStep_3_0.Tcoil.
    /// </summary>
    public class AuxMode
    {
        /// <summary>
        /// /AuxMode version {3.0}
        /// /Step type:AuxMode
        /// </summary>
        public sealed class AuxModeStep_3_0 : Step
        {
            /// <summary>
            /// The id -1 instance, created in the static constructor. It is passed to the Steps
            /// collection as a separate first argument, not inside the array of named values, so it
            /// takes no place in the 0-based id sequence.
            /// </summary>
            public static readonly AuxModeStep_3_0 UnknownStepValue;
            /// <summary>
            /// Description - off
            /// </summary>
            public static readonly AuxModeStep_3_0 Off;
            /// <summary>
            /// Description - Tcoil
            /// </summary>
            public static readonly AuxModeStep_3_0 Tcoil;
            /// <summary>
            /// Description - DAI
            /// </summary>
            public static readonly AuxModeStep_3_0 DAI;
            /// <summary>
            /// Description - Wla
            /// </summary>
            public static readonly AuxModeStep_3_0 Wla;
            /// <summary>
            /// Description - CrosReceiver
            /// </summary>
            public static readonly AuxModeStep_3_0 CrosReceiver;
            /// <summary>
            /// Description - CrossPhone
            /// </summary>
            public static readonly AuxModeStep_3_0 CrossPhone;

            /// <summary>
            /// Registry of this type's instances, through which both explicit casts resolve. It is
            /// static readonly and assigned only in the static constructor, so it cannot be
            /// replaced once type initialization is done.
            /// </summary>
            public static readonly Steps<AuxModeStep_3_0> Steps;
            /// <summary>
            /// Converts a raw id into an instance: (AuxModeStep_3_0)1 resolves to Tcoil and
            /// (AuxModeStep_3_0)5 to CrossPhone. What an id outside -1 to 5 yields is decided by
            /// Steps.GetStepByID, not here.
            /// </summary>
            public static explicit operator AuxModeStep_3_0(int id)
            {
                // Reading the static Steps field makes the runtime run the static constructor
                // first, so this cast works even when no other member of the type has been touched
                // before.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Looks up by the name string given to the constructor, not by the field name. Off is
            /// registered as "off" in lower case, so that is the string this lookup receives for
            /// it.
            /// </summary>
            public static explicit operator AuxModeStep_3_0(string name)
            {
                // Same delegation as the int cast, but keyed on the registered name string.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Builds every instance in one expression. C# evaluates arguments left to right, so
            /// UnknownStepValue and each named field are assigned before the Steps constructor
            /// receives them. No field is still null once type initialization finishes.
            /// </summary>
            static AuxModeStep_3_0()
            {
                // Ids 0 to 5 follow array order. Inserting or reordering an entry shifts the id of
                // every later value, which changes what a given int cast returns.
                Steps = new Steps<AuxModeStep_3_0>(
                    UnknownStepValue = new AuxModeStep_3_0(-1, "UnknownStepValue - AuxMode 3.0 - AuxMode"),
                    new AuxModeStep_3_0[]{                     Off = new AuxModeStep_3_0(0, "off"), Tcoil = new AuxModeStep_3_0(1, "Tcoil"), DAI = new AuxModeStep_3_0(2, "DAI"), Wla = new AuxModeStep_3_0(3, "Wla"), CrosReceiver = new AuxModeStep_3_0(4, "CrosReceiver"), CrossPhone = new AuxModeStep_3_0(5, "CrossPhone")});
            }

            /// <summary>
            /// The private constructor keeps this sealed type closed: the seven instances from the
            /// static constructor are the only ones that can exist, so two variables holding Tcoil
            /// always hold the same object.
            /// </summary>
            private AuxModeStep_3_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /Cros sender type version {3.0}
        /// /Step type:CrosSenderType
        /// </summary>
        public sealed class CrosSenderTypeStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the sender type set. Its name string carries the version 3.0 and
            /// the step type, which tells it apart from the 4.0 marker of the same set.
            /// </summary>
            public static readonly CrosSenderTypeStep_3_0 UnknownStepValue;
            /// <summary>
            /// Description - RIC312
            /// </summary>
            public static readonly CrosSenderTypeStep_3_0 RIC312;
            /// <summary>
            /// Description - InstantFit ITE
            /// </summary>
            public static readonly CrosSenderTypeStep_3_0 InstantFit_ITE;

            /// <summary>
            /// Holds the two named sender types together with the id -1 marker, and backs both
            /// casts below.
            /// </summary>
            public static readonly Steps<CrosSenderTypeStep_3_0> Steps;
            /// <summary>
            /// (CrosSenderTypeStep_3_0)0 gives RIC312 and (CrosSenderTypeStep_3_0)1 gives
            /// InstantFit_ITE; any other id is left to Steps.GetStepByID.
            /// </summary>
            public static explicit operator CrosSenderTypeStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The registered name of InstantFit_ITE is "InstantFit ITE", with a space where the
            /// field has an underscore, so a string cast must use the spaced form.
            /// </summary>
            public static explicit operator CrosSenderTypeStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Same initialization pattern as the other step types: fields are assigned inside the
            /// argument list, so all are set before Steps is built.
            /// </summary>
            static CrosSenderTypeStep_3_0()
            {
                // Only two named values exist, ids 0 and 1, in array order.
                Steps = new Steps<CrosSenderTypeStep_3_0>(
                    UnknownStepValue = new CrosSenderTypeStep_3_0(-1, "UnknownStepValue - AuxMode 3.0 - CrosSenderType"),
                    new CrosSenderTypeStep_3_0[]{                     RIC312 = new CrosSenderTypeStep_3_0(0, "RIC312"), InstantFit_ITE = new CrosSenderTypeStep_3_0(1, "InstantFit ITE")});
            }

            /// <summary>
            /// Private, so RIC312, InstantFit_ITE and the marker are the only instances of this
            /// type.
            /// </summary>
            private CrosSenderTypeStep_3_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /Mic attenuation for audio streaming version {3.0}
        /// /Step type:MicAttenuationForAudioStreaming
        /// </summary>
        public sealed class MicAttenuationForAudioStreamingStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker for this eight-value attenuation set, named with version 3.0 and the
            /// step type.
            /// </summary>
            public static readonly MicAttenuationForAudioStreamingStep_3_0 UnknownStepValue;
            /// <summary>
            /// Description - 0dB
            /// </summary>
            public static readonly MicAttenuationForAudioStreamingStep_3_0 _0dB;
            /// <summary>
            /// Description - -3dB
            /// </summary>
            public static readonly MicAttenuationForAudioStreamingStep_3_0 M3dB;
            /// <summary>
            /// Description - -6dB
            /// </summary>
            public static readonly MicAttenuationForAudioStreamingStep_3_0 M6dB;
            /// <summary>
            /// Description - -9dB
            /// </summary>
            public static readonly MicAttenuationForAudioStreamingStep_3_0 M9dB;
            /// <summary>
            /// Description - -12dB
            /// </summary>
            public static readonly MicAttenuationForAudioStreamingStep_3_0 M12dB;
            /// <summary>
            /// Description - -15dB
            /// </summary>
            public static readonly MicAttenuationForAudioStreamingStep_3_0 M15dB;
            /// <summary>
            /// Description - -18dB
            /// </summary>
            public static readonly MicAttenuationForAudioStreamingStep_3_0 M18dB;
            /// <summary>
            /// Description - -21dB
            /// </summary>
            public static readonly MicAttenuationForAudioStreamingStep_3_0 M21dB;

            /// <summary>
            /// Registry for the eight attenuation levels plus the marker; both casts resolve
            /// through it.
            /// </summary>
            public static readonly Steps<MicAttenuationForAudioStreamingStep_3_0> Steps;
            /// <summary>
            /// By the field descriptions each id n stands for -3n dB: id 0 is 0 dB, id 3 is -9 dB
            /// and id 7 is -21 dB. The cast does no dB arithmetic and passes the int straight to
            /// Steps.GetStepByID.
            /// </summary>
            public static explicit operator MicAttenuationForAudioStreamingStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names are registered as "0dB" for _0dB and "M3dB" through "M21dB" for the rest, so
            /// the string for -3 dB is "M3dB", not "-3dB" as the description reads.
            /// </summary>
            public static explicit operator MicAttenuationForAudioStreamingStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Fields are assigned as arguments are evaluated, before Steps is constructed, so
            /// every level is set when the registry receives it.
            /// </summary>
            static MicAttenuationForAudioStreamingStep_3_0()
            {
                // Levels step down by 3 dB per id. Adding a level in the middle would renumber
                // every later one, and stored ids would then resolve to different levels.
                Steps = new Steps<MicAttenuationForAudioStreamingStep_3_0>(
                    UnknownStepValue = new MicAttenuationForAudioStreamingStep_3_0(-1, "UnknownStepValue - AuxMode 3.0 - MicAttenuationForAudioStreaming"),
                    new MicAttenuationForAudioStreamingStep_3_0[]{                     _0dB = new MicAttenuationForAudioStreamingStep_3_0(0, "0dB"), M3dB = new MicAttenuationForAudioStreamingStep_3_0(1, "M3dB"), M6dB = new MicAttenuationForAudioStreamingStep_3_0(2, "M6dB"), M9dB = new MicAttenuationForAudioStreamingStep_3_0(3, "M9dB"), M12dB = new MicAttenuationForAudioStreamingStep_3_0(4, "M12dB"), M15dB = new MicAttenuationForAudioStreamingStep_3_0(5, "M15dB"), M18dB = new MicAttenuationForAudioStreamingStep_3_0(6, "M18dB"), M21dB = new MicAttenuationForAudioStreamingStep_3_0(7, "M21dB")});
            }

            /// <summary>
            /// Private, so the nine instances built above are the whole set.
            /// </summary>
            private MicAttenuationForAudioStreamingStep_3_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /Mic attenuation for Tcoil version {3.0}
        /// /Step type:MicAttenuationForTcoil
        /// </summary>
        public sealed class MicAttenuationForTcoilStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the Tcoil attenuation set, version 3.0.
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_3_0 UnknownStepValue;
            /// <summary>
            /// Description - 0dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_3_0 _0dB;
            /// <summary>
            /// Description - -3dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_3_0 M3dB;
            /// <summary>
            /// Description - -6dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_3_0 M6dB;
            /// <summary>
            /// Description - -9dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_3_0 M9dB;
            /// <summary>
            /// Description - -12dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_3_0 M12dB;
            /// <summary>
            /// Description - -15dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_3_0 M15dB;
            /// <summary>
            /// Description - -18dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_3_0 M18dB;
            /// <summary>
            /// Description - -21dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_3_0 M21dB;

            /// <summary>
            /// Registry for this type only; it is separate from the streaming attenuation registry
            /// even though ids and names match.
            /// </summary>
            public static readonly Steps<MicAttenuationForTcoilStep_3_0> Steps;
            /// <summary>
            /// Uses the same id-to-level mapping as the streaming attenuation type. Id 4 resolves
            /// to M12dB, described as -12dB, and id 7 to M21dB.
            /// </summary>
            public static explicit operator MicAttenuationForTcoilStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Expects the registered names "0dB", "M3dB" … "M21dB", not field names such as
            /// "_0dB".
            /// </summary>
            public static explicit operator MicAttenuationForTcoilStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Fields are assigned inside the argument list, so all eight levels and the marker
            /// exist before Steps is built.
            /// </summary>
            static MicAttenuationForTcoilStep_3_0()
            {
                // A distinct type from MicAttenuationForAudioStreamingStep_3_0 despite identical
                // ids and names, so a value of one type cannot be cast to the other.
                Steps = new Steps<MicAttenuationForTcoilStep_3_0>(
                    UnknownStepValue = new MicAttenuationForTcoilStep_3_0(-1, "UnknownStepValue - AuxMode 3.0 - MicAttenuationForTcoil"),
                    new MicAttenuationForTcoilStep_3_0[]{                     _0dB = new MicAttenuationForTcoilStep_3_0(0, "0dB"), M3dB = new MicAttenuationForTcoilStep_3_0(1, "M3dB"), M6dB = new MicAttenuationForTcoilStep_3_0(2, "M6dB"), M9dB = new MicAttenuationForTcoilStep_3_0(3, "M9dB"), M12dB = new MicAttenuationForTcoilStep_3_0(4, "M12dB"), M15dB = new MicAttenuationForTcoilStep_3_0(5, "M15dB"), M18dB = new MicAttenuationForTcoilStep_3_0(6, "M18dB"), M21dB = new MicAttenuationForTcoilStep_3_0(7, "M21dB")});
            }

            private MicAttenuationForTcoilStep_3_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /near end Listening Enhancement UserDisable version {3.0}
        /// /Step type:NearEndListeningEnhancementUserDisable
        /// </summary>
        public sealed class NearEndListeningEnhancementUserDisableStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker for this two-value set, version 3.0.
            /// </summary>
            public static readonly NearEndListeningEnhancementUserDisableStep_3_0 UnknownStepValue;
            /// <summary>
            /// Description - Enabled
            /// </summary>
            public static readonly NearEndListeningEnhancementUserDisableStep_3_0 Enabled;
            /// <summary>
            /// Description - Disabled
            /// </summary>
            public static readonly NearEndListeningEnhancementUserDisableStep_3_0 Disabled;

            /// <summary>
            /// Holds Enabled, Disabled and the id -1 marker.
            /// </summary>
            public static readonly Steps<NearEndListeningEnhancementUserDisableStep_3_0> Steps;
            /// <summary>
            /// Id 0 yields Enabled and id 1 yields Disabled, so the raw id reads like a disable
            /// flag that is 1 when the feature is disabled.
            /// </summary>
            public static explicit operator NearEndListeningEnhancementUserDisableStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names match the field names exactly, "Enabled" and "Disabled".
            /// </summary>
            public static explicit operator NearEndListeningEnhancementUserDisableStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static NearEndListeningEnhancementUserDisableStep_3_0()
            {
                // Enabled is placed first in the array and so gets id 0. Swapping the two entries
                // would flip the meaning of every stored id.
                Steps = new Steps<NearEndListeningEnhancementUserDisableStep_3_0>(
                    UnknownStepValue = new NearEndListeningEnhancementUserDisableStep_3_0(-1, "UnknownStepValue - AuxMode 3.0 - NearEndListeningEnhancementUserDisable"),
                    new NearEndListeningEnhancementUserDisableStep_3_0[]{                     Enabled = new NearEndListeningEnhancementUserDisableStep_3_0(0, "Enabled"), Disabled = new NearEndListeningEnhancementUserDisableStep_3_0(1, "Disabled")});
            }

            /// <summary>
            /// Private, so Enabled and Disabled are the only named instances.
            /// </summary>
            private NearEndListeningEnhancementUserDisableStep_3_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /wls CROS remote MIC level version {3.0}
        /// /Step type:WlsCrosRemoteMicLevel
        /// </summary>
        public sealed class WlsCrosRemoteMicLevelStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the remote mic level set, version 3.0.
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_3_0 UnknownStepValue;
            /// <summary>
            /// Description - -12dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_3_0 M12dB;
            /// <summary>
            /// Description - -10dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_3_0 M10dB;
            /// <summary>
            /// Description - -8dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_3_0 M8dB;
            /// <summary>
            /// Description - -6dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_3_0 M6dB;
            /// <summary>
            /// Description - -4dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_3_0 M4dB;
            /// <summary>
            /// Description - -2dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_3_0 M2dB;
            /// <summary>
            /// Description - 0dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_3_0 _0dB;
            /// <summary>
            /// Description - 2dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_3_0 _2dB;
            /// <summary>
            /// Description - 4dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_3_0 _4dB;
            /// <summary>
            /// Description - 6dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_3_0 _6dB;

            /// <summary>
            /// Registry for the ten levels plus the marker.
            /// </summary>
            public static readonly Steps<WlsCrosRemoteMicLevelStep_3_0> Steps;
            /// <summary>
            /// By the descriptions the levels map linearly, dB = 2 × id − 12: id 0 is -12 dB, id 6
            /// is 0 dB and id 9 is 6 dB. Unlike the attenuation types, id 0 here is not 0 dB.
            /// </summary>
            public static explicit operator WlsCrosRemoteMicLevelStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Negative levels are registered as "M12dB" to "M2dB" and the others as "0dB" to
            /// "6dB", without the leading underscore of the field names.
            /// </summary>
            public static explicit operator WlsCrosRemoteMicLevelStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// All ten fields are assigned while the argument list is evaluated, before the Steps
            /// constructor runs.
            /// </summary>
            static WlsCrosRemoteMicLevelStep_3_0()
            {
                // Ten entries, ids 0 to 9, ordered from the lowest level to the highest in 2 dB
                // steps.
                Steps = new Steps<WlsCrosRemoteMicLevelStep_3_0>(
                    UnknownStepValue = new WlsCrosRemoteMicLevelStep_3_0(-1, "UnknownStepValue - AuxMode 3.0 - WlsCrosRemoteMicLevel"),
                    new WlsCrosRemoteMicLevelStep_3_0[]{                     M12dB = new WlsCrosRemoteMicLevelStep_3_0(0, "M12dB"), M10dB = new WlsCrosRemoteMicLevelStep_3_0(1, "M10dB"), M8dB = new WlsCrosRemoteMicLevelStep_3_0(2, "M8dB"), M6dB = new WlsCrosRemoteMicLevelStep_3_0(3, "M6dB"), M4dB = new WlsCrosRemoteMicLevelStep_3_0(4, "M4dB"), M2dB = new WlsCrosRemoteMicLevelStep_3_0(5, "M2dB"), _0dB = new WlsCrosRemoteMicLevelStep_3_0(6, "0dB"), _2dB = new WlsCrosRemoteMicLevelStep_3_0(7, "2dB"), _4dB = new WlsCrosRemoteMicLevelStep_3_0(8, "4dB"), _6dB = new WlsCrosRemoteMicLevelStep_3_0(9, "6dB")});
            }

            /// <summary>
            /// Private, so only the eleven instances above exist.
            /// </summary>
            private WlsCrosRemoteMicLevelStep_3_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /wls CROS Type version {3.0}
        /// /Step type:WlsCrosType
        /// </summary>
        public sealed class WlsCrosTypeStep_3_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the CROS type set, version 3.0.
            /// </summary>
            public static readonly WlsCrosTypeStep_3_0 UnknownStepValue;
            /// <summary>
            /// Description - CROS
            /// </summary>
            public static readonly WlsCrosTypeStep_3_0 CROS;
            /// <summary>
            /// Description - BiCROS
            /// </summary>
            public static readonly WlsCrosTypeStep_3_0 BiCROS;

            /// <summary>
            /// Holds CROS, BiCROS and the id -1 marker.
            /// </summary>
            public static readonly Steps<WlsCrosTypeStep_3_0> Steps;
            /// <summary>
            /// (WlsCrosTypeStep_3_0)0 gives CROS and (WlsCrosTypeStep_3_0)1 gives BiCROS.
            /// </summary>
            public static explicit operator WlsCrosTypeStep_3_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names match the field names, "CROS" and "BiCROS".
            /// </summary>
            public static explicit operator WlsCrosTypeStep_3_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static WlsCrosTypeStep_3_0()
            {
                // Two entries with ids 0 and 1 in array order.
                Steps = new Steps<WlsCrosTypeStep_3_0>(
                    UnknownStepValue = new WlsCrosTypeStep_3_0(-1, "UnknownStepValue - AuxMode 3.0 - WlsCrosType"),
                    new WlsCrosTypeStep_3_0[]{                     CROS = new WlsCrosTypeStep_3_0(0, "CROS"), BiCROS = new WlsCrosTypeStep_3_0(1, "BiCROS")});
            }

            /// <summary>
            /// Private, so the set stays fixed at these three instances.
            /// </summary>
            private WlsCrosTypeStep_3_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /AuxMode version {4.0}
        /// /Step type:AuxMode
        /// </summary>
        public sealed class AuxModeStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the 4.0 mode set; its name says 4.0, which distinguishes it from
            /// AuxModeStep_3_0.UnknownStepValue.
            /// </summary>
            public static readonly AuxModeStep_4_0 UnknownStepValue;
            /// <summary>
            /// Description - off
            /// </summary>
            public static readonly AuxModeStep_4_0 Off;
            /// <summary>
            /// Description - Tcoil
            /// </summary>
            public static readonly AuxModeStep_4_0 Tcoil;
            /// <summary>
            /// Description - DAI
            /// </summary>
            public static readonly AuxModeStep_4_0 DAI;
            /// <summary>
            /// Description - Wla
            /// </summary>
            public static readonly AuxModeStep_4_0 Wla;
            /// <summary>
            /// Description - CrosReceiver
            /// </summary>
            public static readonly AuxModeStep_4_0 CrosReceiver;
            /// <summary>
            /// Description - CrossPhone
            /// </summary>
            public static readonly AuxModeStep_4_0 CrossPhone;

            /// <summary>
            /// Separate registry from the 3.0 mode type, though it holds the same ids and names.
            /// </summary>
            public static readonly Steps<AuxModeStep_4_0> Steps;
            /// <summary>
            /// Id mapping matches AuxModeStep_3_0 (0 Off through 5 CrossPhone), but the result is a
            /// different type, so a 3.0 value cannot be used where this type is expected.
            /// </summary>
            public static explicit operator AuxModeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// As in version 3.0, Off is registered as lower-case "off".
            /// </summary>
            public static explicit operator AuxModeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Builds all seven instances in one expression; each field is set before Steps
            /// receives it.
            /// </summary>
            static AuxModeStep_4_0()
            {
                // Six named modes with ids 0 to 5 in array order.
                Steps = new Steps<AuxModeStep_4_0>(
                    UnknownStepValue = new AuxModeStep_4_0(-1, "UnknownStepValue - AuxMode 4.0 - AuxMode"),
                    new AuxModeStep_4_0[]{                     Off = new AuxModeStep_4_0(0, "off"), Tcoil = new AuxModeStep_4_0(1, "Tcoil"), DAI = new AuxModeStep_4_0(2, "DAI"), Wla = new AuxModeStep_4_0(3, "Wla"), CrosReceiver = new AuxModeStep_4_0(4, "CrosReceiver"), CrossPhone = new AuxModeStep_4_0(5, "CrossPhone")});
            }

            /// <summary>
            /// Private, so these instances are the only 4.0 mode values.
            /// </summary>
            private AuxModeStep_4_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /Cros sender type version {4.0}
        /// /Step type:CrosSenderType
        /// </summary>
        public sealed class CrosSenderTypeStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the 4.0 sender type set.
            /// </summary>
            public static readonly CrosSenderTypeStep_4_0 UnknownStepValue;
            /// <summary>
            /// Description - RIC312
            /// </summary>
            public static readonly CrosSenderTypeStep_4_0 RIC312;
            /// <summary>
            /// Description - InstantFit ITE
            /// </summary>
            public static readonly CrosSenderTypeStep_4_0 InstantFit_ITE;

            /// <summary>
            /// Registry for the two 4.0 sender types plus the marker.
            /// </summary>
            public static readonly Steps<CrosSenderTypeStep_4_0> Steps;
            /// <summary>
            /// Id 0 gives RIC312 and id 1 gives InstantFit_ITE, the same as in version 3.0.
            /// </summary>
            public static explicit operator CrosSenderTypeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The spaced name "InstantFit ITE" is what the lookup receives for InstantFit_ITE.
            /// </summary>
            public static explicit operator CrosSenderTypeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static CrosSenderTypeStep_4_0()
            {
                // Two named values, ids 0 and 1.
                Steps = new Steps<CrosSenderTypeStep_4_0>(
                    UnknownStepValue = new CrosSenderTypeStep_4_0(-1, "UnknownStepValue - AuxMode 4.0 - CrosSenderType"),
                    new CrosSenderTypeStep_4_0[]{                     RIC312 = new CrosSenderTypeStep_4_0(0, "RIC312"), InstantFit_ITE = new CrosSenderTypeStep_4_0(1, "InstantFit ITE")});
            }

            /// <summary>
            /// Private, so the set cannot grow outside the static constructor.
            /// </summary>
            private CrosSenderTypeStep_4_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /Mic attenuation for Tcoil version {4.0}
        /// /Step type:MicAttenuationForTcoil
        /// </summary>
        public sealed class MicAttenuationForTcoilStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the 4.0 Tcoil attenuation set.
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_4_0 UnknownStepValue;
            /// <summary>
            /// Description - 0dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_4_0 _0dB;
            /// <summary>
            /// Description - -3dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_4_0 M3dB;
            /// <summary>
            /// Description - -6dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_4_0 M6dB;
            /// <summary>
            /// Description - -9dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_4_0 M9dB;
            /// <summary>
            /// Description - -12dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_4_0 M12dB;
            /// <summary>
            /// Description - -15dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_4_0 M15dB;
            /// <summary>
            /// Description - -18dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_4_0 M18dB;
            /// <summary>
            /// Description - -21dB
            /// </summary>
            public static readonly MicAttenuationForTcoilStep_4_0 M21dB;

            /// <summary>
            /// Registry for eight levels plus the marker.
            /// </summary>
            public static readonly Steps<MicAttenuationForTcoilStep_4_0> Steps;
            /// <summary>
            /// By the descriptions, id n is -3n dB: id 2 resolves to M6dB (-6 dB) and id 7 to M21dB
            /// (-21 dB).
            /// </summary>
            public static explicit operator MicAttenuationForTcoilStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Uses registered names "0dB" and "M3dB" … "M21dB".
            /// </summary>
            public static explicit operator MicAttenuationForTcoilStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static MicAttenuationForTcoilStep_4_0()
            {
                // Same levels and order as the 3.0 Tcoil type. Version 4.0 has no
                // MicAttenuationForAudioStreaming type; the three Sbss types further down cover
                // streaming.
                Steps = new Steps<MicAttenuationForTcoilStep_4_0>(
                    UnknownStepValue = new MicAttenuationForTcoilStep_4_0(-1, "UnknownStepValue - AuxMode 4.0 - MicAttenuationForTcoil"),
                    new MicAttenuationForTcoilStep_4_0[]{                     _0dB = new MicAttenuationForTcoilStep_4_0(0, "0dB"), M3dB = new MicAttenuationForTcoilStep_4_0(1, "M3dB"), M6dB = new MicAttenuationForTcoilStep_4_0(2, "M6dB"), M9dB = new MicAttenuationForTcoilStep_4_0(3, "M9dB"), M12dB = new MicAttenuationForTcoilStep_4_0(4, "M12dB"), M15dB = new MicAttenuationForTcoilStep_4_0(5, "M15dB"), M18dB = new MicAttenuationForTcoilStep_4_0(6, "M18dB"), M21dB = new MicAttenuationForTcoilStep_4_0(7, "M21dB")});
            }

            /// <summary>
            /// Private, so only these instances exist.
            /// </summary>
            private MicAttenuationForTcoilStep_4_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /near end Listening Enhancement UserDisable version {4.0}
        /// /Step type:NearEndListeningEnhancementUserDisable
        /// </summary>
        public sealed class NearEndListeningEnhancementUserDisableStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the 4.0 enable/disable set.
            /// </summary>
            public static readonly NearEndListeningEnhancementUserDisableStep_4_0 UnknownStepValue;
            /// <summary>
            /// Description - Enabled
            /// </summary>
            public static readonly NearEndListeningEnhancementUserDisableStep_4_0 Enabled;
            /// <summary>
            /// Description - Disabled
            /// </summary>
            public static readonly NearEndListeningEnhancementUserDisableStep_4_0 Disabled;

            /// <summary>
            /// Holds Enabled, Disabled and the marker.
            /// </summary>
            public static readonly Steps<NearEndListeningEnhancementUserDisableStep_4_0> Steps;
            /// <summary>
            /// Id 0 yields Enabled and id 1 yields Disabled, as in version 3.0.
            /// </summary>
            public static explicit operator NearEndListeningEnhancementUserDisableStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator NearEndListeningEnhancementUserDisableStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static NearEndListeningEnhancementUserDisableStep_4_0()
            {
                // Array order fixes Enabled at 0 and Disabled at 1.
                Steps = new Steps<NearEndListeningEnhancementUserDisableStep_4_0>(
                    UnknownStepValue = new NearEndListeningEnhancementUserDisableStep_4_0(-1, "UnknownStepValue - AuxMode 4.0 - NearEndListeningEnhancementUserDisable"),
                    new NearEndListeningEnhancementUserDisableStep_4_0[]{                     Enabled = new NearEndListeningEnhancementUserDisableStep_4_0(0, "Enabled"), Disabled = new NearEndListeningEnhancementUserDisableStep_4_0(1, "Disabled")});
            }

            private NearEndListeningEnhancementUserDisableStep_4_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /sbss Mic attenuation for audio streaming version {4.0}
        /// /Step type:SbssMicAttenuationForAudioStreaming
        /// </summary>
        public sealed class SbssMicAttenuationForAudioStreamingStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the Sbss audio streaming attenuation set.
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 UnknownStepValue;
            /// <summary>
            /// Description - 0dB
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _0dB;
            /// <summary>
            /// Description - 3dB
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _3dB;
            /// <summary>
            /// Description - 6dB
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _6dB;
            /// <summary>
            /// Description - 9dB
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _9dB;
            /// <summary>
            /// Description - 12dB
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _12dB;
            /// <summary>
            /// Description - 15dB
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _15dB;
            /// <summary>
            /// Description - 18dB
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _18dB;
            /// <summary>
            /// Description - 21dB
            /// </summary>
            public static readonly SbssMicAttenuationForAudioStreamingStep_4_0 _21dB;

            /// <summary>
            /// Registry for eight levels plus the marker.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForAudioStreamingStep_4_0> Steps;
            /// <summary>
            /// By the descriptions id n stands for 3n dB with no minus sign: id 5 resolves to _15dB
            /// and id 7 to _21dB.
            /// </summary>
            public static explicit operator SbssMicAttenuationForAudioStreamingStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names are all positive, "0dB", "3dB" … "21dB", unlike the "M3dB"-style names of the
            /// Tcoil types.
            /// </summary>
            public static explicit operator SbssMicAttenuationForAudioStreamingStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SbssMicAttenuationForAudioStreamingStep_4_0()
            {
                // Eight entries, ids 0 to 7, rising by 3 dB per id.
                Steps = new Steps<SbssMicAttenuationForAudioStreamingStep_4_0>(
                    UnknownStepValue = new SbssMicAttenuationForAudioStreamingStep_4_0(-1, "UnknownStepValue - AuxMode 4.0 - SbssMicAttenuationForAudioStreaming"),
                    new SbssMicAttenuationForAudioStreamingStep_4_0[]{                     _0dB = new SbssMicAttenuationForAudioStreamingStep_4_0(0, "0dB"), _3dB = new SbssMicAttenuationForAudioStreamingStep_4_0(1, "3dB"), _6dB = new SbssMicAttenuationForAudioStreamingStep_4_0(2, "6dB"), _9dB = new SbssMicAttenuationForAudioStreamingStep_4_0(3, "9dB"), _12dB = new SbssMicAttenuationForAudioStreamingStep_4_0(4, "12dB"), _15dB = new SbssMicAttenuationForAudioStreamingStep_4_0(5, "15dB"), _18dB = new SbssMicAttenuationForAudioStreamingStep_4_0(6, "18dB"), _21dB = new SbssMicAttenuationForAudioStreamingStep_4_0(7, "21dB")});
            }

            /// <summary>
            /// Private, so only these nine instances exist.
            /// </summary>
            private SbssMicAttenuationForAudioStreamingStep_4_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /sbss Mic attenuation for telephone streaming version {4.0}
        /// /Step type:SbssMicAttenuationForTelephoneStreaming
        /// </summary>
        public sealed class SbssMicAttenuationForTelephoneStreamingStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the Sbss telephone streaming set.
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 UnknownStepValue;
            /// <summary>
            /// Description - 0dB
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _0dB;
            /// <summary>
            /// Description - 3dB
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _3dB;
            /// <summary>
            /// Description - 6dB
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _6dB;
            /// <summary>
            /// Description - 9dB
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _9dB;
            /// <summary>
            /// Description - 12dB
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _12dB;
            /// <summary>
            /// Description - 15dB
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _15dB;
            /// <summary>
            /// Description - 18dB
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _18dB;
            /// <summary>
            /// Description - 21dB
            /// </summary>
            public static readonly SbssMicAttenuationForTelephoneStreamingStep_4_0 _21dB;

            /// <summary>
            /// Separate registry, though it holds the same ids and names as the audio and TV Sbss
            /// types.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForTelephoneStreamingStep_4_0> Steps;
            /// <summary>
            /// Same mapping as the audio Sbss type: id 3 gives _9dB and id 0 gives _0dB.
            /// </summary>
            public static explicit operator SbssMicAttenuationForTelephoneStreamingStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Expects the positive name strings, for example "12dB" for _12dB.
            /// </summary>
            public static explicit operator SbssMicAttenuationForTelephoneStreamingStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SbssMicAttenuationForTelephoneStreamingStep_4_0()
            {
                // Entries in array order, ids 0 to 7.
                Steps = new Steps<SbssMicAttenuationForTelephoneStreamingStep_4_0>(
                    UnknownStepValue = new SbssMicAttenuationForTelephoneStreamingStep_4_0(-1, "UnknownStepValue - AuxMode 4.0 - SbssMicAttenuationForTelephoneStreaming"),
                    new SbssMicAttenuationForTelephoneStreamingStep_4_0[]{                     _0dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(0, "0dB"), _3dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(1, "3dB"), _6dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(2, "6dB"), _9dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(3, "9dB"), _12dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(4, "12dB"), _15dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(5, "15dB"), _18dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(6, "18dB"), _21dB = new SbssMicAttenuationForTelephoneStreamingStep_4_0(7, "21dB")});
            }

            /// <summary>
            /// Private, so the set is fixed.
            /// </summary>
            private SbssMicAttenuationForTelephoneStreamingStep_4_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /sbss Mic attenuation for TV streaming version {4.0}
        /// /Step type:SbssMicAttenuationForTvStreaming
        /// </summary>
        public sealed class SbssMicAttenuationForTvStreamingStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the Sbss TV streaming set.
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_4_0 UnknownStepValue;
            /// <summary>
            /// Description - 0dB
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _0dB;
            /// <summary>
            /// Description - 3dB
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _3dB;
            /// <summary>
            /// Description - 6dB
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _6dB;
            /// <summary>
            /// Description - 9dB
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _9dB;
            /// <summary>
            /// Description - 12dB
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _12dB;
            /// <summary>
            /// Description - 15dB
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _15dB;
            /// <summary>
            /// Description - 18dB
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _18dB;
            /// <summary>
            /// Description - 21dB
            /// </summary>
            public static readonly SbssMicAttenuationForTvStreamingStep_4_0 _21dB;

            /// <summary>
            /// Registry for eight levels plus the marker.
            /// </summary>
            public static readonly Steps<SbssMicAttenuationForTvStreamingStep_4_0> Steps;
            /// <summary>
            /// Id 6 resolves to _18dB; ids map to 3n dB as in the other Sbss types.
            /// </summary>
            public static explicit operator SbssMicAttenuationForTvStreamingStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Looks up "0dB" through "21dB", without the underscore.
            /// </summary>
            public static explicit operator SbssMicAttenuationForTvStreamingStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SbssMicAttenuationForTvStreamingStep_4_0()
            {
                // Eight entries in the same order as the other two Sbss types.
                Steps = new Steps<SbssMicAttenuationForTvStreamingStep_4_0>(
                    UnknownStepValue = new SbssMicAttenuationForTvStreamingStep_4_0(-1, "UnknownStepValue - AuxMode 4.0 - SbssMicAttenuationForTvStreaming"),
                    new SbssMicAttenuationForTvStreamingStep_4_0[]{                     _0dB = new SbssMicAttenuationForTvStreamingStep_4_0(0, "0dB"), _3dB = new SbssMicAttenuationForTvStreamingStep_4_0(1, "3dB"), _6dB = new SbssMicAttenuationForTvStreamingStep_4_0(2, "6dB"), _9dB = new SbssMicAttenuationForTvStreamingStep_4_0(3, "9dB"), _12dB = new SbssMicAttenuationForTvStreamingStep_4_0(4, "12dB"), _15dB = new SbssMicAttenuationForTvStreamingStep_4_0(5, "15dB"), _18dB = new SbssMicAttenuationForTvStreamingStep_4_0(6, "18dB"), _21dB = new SbssMicAttenuationForTvStreamingStep_4_0(7, "21dB")});
            }

            /// <summary>
            /// Private, so these are the only instances.
            /// </summary>
            private SbssMicAttenuationForTvStreamingStep_4_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /wls CROS remote MIC level version {4.0}
        /// /Step type:WlsCrosRemoteMicLevel
        /// </summary>
        public sealed class WlsCrosRemoteMicLevelStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the 4.0 remote mic level set.
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_0 UnknownStepValue;
            /// <summary>
            /// Description - -12dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_0 M12dB;
            /// <summary>
            /// Description - -10dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_0 M10dB;
            /// <summary>
            /// Description - -8dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_0 M8dB;
            /// <summary>
            /// Description - -6dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_0 M6dB;
            /// <summary>
            /// Description - -4dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_0 M4dB;
            /// <summary>
            /// Description - -2dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_0 M2dB;
            /// <summary>
            /// Description - 0dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_0 _0dB;
            /// <summary>
            /// Description - 2dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_0 _2dB;
            /// <summary>
            /// Description - 4dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_0 _4dB;
            /// <summary>
            /// Description - 6dB
            /// </summary>
            public static readonly WlsCrosRemoteMicLevelStep_4_0 _6dB;

            /// <summary>
            /// Registry for ten levels plus the marker.
            /// </summary>
            public static readonly Steps<WlsCrosRemoteMicLevelStep_4_0> Steps;
            /// <summary>
            /// Same mapping as version 3.0, dB = 2 × id − 12: id 1 is -10 dB and id 8 is 4 dB.
            /// </summary>
            public static explicit operator WlsCrosRemoteMicLevelStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Negative levels use "M"-prefixed names and the others plain names such as "2dB".
            /// </summary>
            public static explicit operator WlsCrosRemoteMicLevelStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static WlsCrosRemoteMicLevelStep_4_0()
            {
                // Ten entries from -12 dB up to 6 dB, ids 0 to 9.
                Steps = new Steps<WlsCrosRemoteMicLevelStep_4_0>(
                    UnknownStepValue = new WlsCrosRemoteMicLevelStep_4_0(-1, "UnknownStepValue - AuxMode 4.0 - WlsCrosRemoteMicLevel"),
                    new WlsCrosRemoteMicLevelStep_4_0[]{                     M12dB = new WlsCrosRemoteMicLevelStep_4_0(0, "M12dB"), M10dB = new WlsCrosRemoteMicLevelStep_4_0(1, "M10dB"), M8dB = new WlsCrosRemoteMicLevelStep_4_0(2, "M8dB"), M6dB = new WlsCrosRemoteMicLevelStep_4_0(3, "M6dB"), M4dB = new WlsCrosRemoteMicLevelStep_4_0(4, "M4dB"), M2dB = new WlsCrosRemoteMicLevelStep_4_0(5, "M2dB"), _0dB = new WlsCrosRemoteMicLevelStep_4_0(6, "0dB"), _2dB = new WlsCrosRemoteMicLevelStep_4_0(7, "2dB"), _4dB = new WlsCrosRemoteMicLevelStep_4_0(8, "4dB"), _6dB = new WlsCrosRemoteMicLevelStep_4_0(9, "6dB")});
            }

            /// <summary>
            /// Private, so only these eleven instances exist.
            /// </summary>
            private WlsCrosRemoteMicLevelStep_4_0(int id, string name) : base(id, name) { }
        }


        /// <summary>
        /// /wls CROS Type version {4.0}
        /// /Step type:WlsCrosType
        /// </summary>
        public sealed class WlsCrosTypeStep_4_0 : Step
        {
            /// <summary>
            /// Id -1 marker for the 4.0 CROS type set.
            /// </summary>
            public static readonly WlsCrosTypeStep_4_0 UnknownStepValue;
            /// <summary>
            /// Description - CROS
            /// </summary>
            public static readonly WlsCrosTypeStep_4_0 CROS;
            /// <summary>
            /// Description - BiCROS
            /// </summary>
            public static readonly WlsCrosTypeStep_4_0 BiCROS;

            /// <summary>
            /// Holds CROS, BiCROS and the marker.
            /// </summary>
            public static readonly Steps<WlsCrosTypeStep_4_0> Steps;
            /// <summary>
            /// Id 0 gives CROS and id 1 gives BiCROS, the same as in version 3.0 but as a separate
            /// type.
            /// </summary>
            public static explicit operator WlsCrosTypeStep_4_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names match the field names, "CROS" and "BiCROS".
            /// </summary>
            public static explicit operator WlsCrosTypeStep_4_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static WlsCrosTypeStep_4_0()
            {
                // Two entries, ids 0 and 1, in array order.
                Steps = new Steps<WlsCrosTypeStep_4_0>(
                    UnknownStepValue = new WlsCrosTypeStep_4_0(-1, "UnknownStepValue - AuxMode 4.0 - WlsCrosType"),
                    new WlsCrosTypeStep_4_0[]{                     CROS = new WlsCrosTypeStep_4_0(0, "CROS"), BiCROS = new WlsCrosTypeStep_4_0(1, "BiCROS")});
            }

            /// <summary>
            /// Private, so the set stays at these three instances.
            /// </summary>
            private WlsCrosTypeStep_4_0(int id, string name) : base(id, name) { }
        }
    }
}
