/*
 * Defines, inside the partial MicMode class, a set of sealed Step subclasses, each a closed list
 * of named values for one setting. In every class that declares members here, a private
 * constructor means the only instances are its static readonly fields, each pairing an integer id
 * with a text passed to the Step base. Each such class also builds an UnknownStepValue with id -1
 * and a Steps<T> registry that receives that value first and the real values second, listed in id
 * order from 0. The explicit int and string casts both forward to that registry through
 * Steps.GetStepByID or Steps.GetStepByName. Because static fields initialize in declaration order,
 * each registry is declared last, so the array it receives holds instances that already exist.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    using System;



    /// <summary>
    /// FAPIv = 3.0
    /// </summary>
    public partial class MicMode
    {
        public sealed partial class MicrophoneDistanceIndexStep_3_0 : Step
        {
        }

        /// <summary>
        /// Three ordered levels with ids 0 to 2, in the same order as the Steps array below. A cast
        /// such as (NarrowFocusPerformanceSelectionStep_3_0)1 hands 1 to Steps.GetStepByID, and the
        /// member built with id 1 is Middle.
        /// </summary>
        public sealed class NarrowFocusPerformanceSelectionStep_3_0 : Step
        {
            /// <summary>
            /// Private, so no code outside this class can create further instances, and the static
            /// fields below are the whole set of values.
            /// </summary>
            private NarrowFocusPerformanceSelectionStep_3_0(Int32 id, String name) : base(id, name) { }
            /// <summary>
            /// Id -1 lies outside the 0-based range of the real steps, and the label carries the
            /// class name and version, so it matches none of the real names. It is passed to Steps
            /// as a separate first argument and is not part of the array.
            /// </summary>
            public static readonly NarrowFocusPerformanceSelectionStep_3_0 UnknownStepValue = new NarrowFocusPerformanceSelectionStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - NarrowFocusPerformanceSelection");
            public static readonly NarrowFocusPerformanceSelectionStep_3_0 Lowest = new NarrowFocusPerformanceSelectionStep_3_0(0, "lowest");
            public static readonly NarrowFocusPerformanceSelectionStep_3_0 Middle = new NarrowFocusPerformanceSelectionStep_3_0(1, "middle");
            public static readonly NarrowFocusPerformanceSelectionStep_3_0 Highest = new NarrowFocusPerformanceSelectionStep_3_0(2, "highest");
            /// <summary>
            /// Both casts are explicit and read the static Steps field, so the first cast starts
            /// the type's static initialization, which builds every field in this class before the
            /// lookup runs.
            /// </summary>
            public static explicit operator NarrowFocusPerformanceSelectionStep_3_0(Int32 id) { return Steps.GetStepByID(id); }
            public static explicit operator NarrowFocusPerformanceSelectionStep_3_0(String name) { return Steps.GetStepByName(name); }
            /// <summary>
            /// This field must stay after the step fields because static initializers run top to
            /// bottom. If it moved above Lowest, the array would be built while Lowest, Middle and
            /// Highest were still null.
            /// </summary>
            public static readonly Steps<NarrowFocusPerformanceSelectionStep_3_0> Steps = new Steps<NarrowFocusPerformanceSelectionStep_3_0>(UnknownStepValue, new NarrowFocusPerformanceSelectionStep_3_0[]
            {
                Lowest,
                Middle,
                Highest
            });
        }

        /// <summary>
        /// Two-state flag: id 1 is "feature not available", which matches the NotAvailable in the
        /// class name, and id 0 means the feature is present.
        /// </summary>
        public sealed class NfcNotAvailableStep_3_0 : Step
        {
            private NfcNotAvailableStep_3_0(Int32 id, String name) : base(id, name) { }
            public static readonly NfcNotAvailableStep_3_0 UnknownStepValue = new NfcNotAvailableStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - NfcNotAvailable");
            /// <summary>
            /// The text and the identifier differ here: the base receives "feature available" with
            /// a space, while code refers to the field as Feature_available.
            /// </summary>
            public static readonly NfcNotAvailableStep_3_0 Feature_available = new NfcNotAvailableStep_3_0(0, "feature available");
            public static readonly NfcNotAvailableStep_3_0 Feature_not_available = new NfcNotAvailableStep_3_0(1, "feature not available");
            public static explicit operator NfcNotAvailableStep_3_0(Int32 id) { return Steps.GetStepByID(id); }
            public static explicit operator NfcNotAvailableStep_3_0(String name) { return Steps.GetStepByName(name); }
            public static readonly Steps<NfcNotAvailableStep_3_0> Steps = new Steps<NfcNotAvailableStep_3_0>(UnknownStepValue, new NfcNotAvailableStep_3_0[]
            {
                Feature_available,
                Feature_not_available
            });
        }

        /// <summary>
        /// Count of active microphones from 0 to 2, where each id equals the count that its name
        /// spells.
        /// </summary>
        public sealed class NumberOfActiveMicrophonesStep_3_0 : Step
        {
            private NumberOfActiveMicrophonesStep_3_0(Int32 id, String name) : base(id, name) { }
            public static readonly NumberOfActiveMicrophonesStep_3_0 UnknownStepValue = new NumberOfActiveMicrophonesStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - NumberOfActiveMicrophones");
            /// <summary>
            /// C# identifiers cannot start with a digit, hence the underscore prefix on the fields;
            /// the name strings stay plain "0", "1" and "2".
            /// </summary>
            public static readonly NumberOfActiveMicrophonesStep_3_0 _0 = new NumberOfActiveMicrophonesStep_3_0(0, "0");
            public static readonly NumberOfActiveMicrophonesStep_3_0 _1 = new NumberOfActiveMicrophonesStep_3_0(1, "1");
            public static readonly NumberOfActiveMicrophonesStep_3_0 _2 = new NumberOfActiveMicrophonesStep_3_0(2, "2");
            public static explicit operator NumberOfActiveMicrophonesStep_3_0(Int32 id) { return Steps.GetStepByID(id); }
            public static explicit operator NumberOfActiveMicrophonesStep_3_0(String name) { return Steps.GetStepByName(name); }
            public static readonly Steps<NumberOfActiveMicrophonesStep_3_0> Steps = new Steps<NumberOfActiveMicrophonesStep_3_0>(UnknownStepValue, new NumberOfActiveMicrophonesStep_3_0[]
            {
                _0,
                _1,
                _2
            });
        }

        /// <summary>
        /// Omni choice for fitting with three members, ids 0 to 2. SpatialOmni at id 2 appears only
        /// here; the measurement class below stops at OmniDual.
        /// </summary>
        public sealed class OmniModeForFittingStep_3_0 : Step
        {
            private OmniModeForFittingStep_3_0(Int32 id, String name) : base(id, name) { }
            public static readonly OmniModeForFittingStep_3_0 UnknownStepValue = new OmniModeForFittingStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - OmniModeForFitting");
            public static readonly OmniModeForFittingStep_3_0 OmniSingle = new OmniModeForFittingStep_3_0(0, "OmniSingle");
            public static readonly OmniModeForFittingStep_3_0 OmniDual = new OmniModeForFittingStep_3_0(1, "OmniDual");
            public static readonly OmniModeForFittingStep_3_0 SpatialOmni = new OmniModeForFittingStep_3_0(2, "SpatialOmni");
            public static explicit operator OmniModeForFittingStep_3_0(Int32 id) { return Steps.GetStepByID(id); }
            public static explicit operator OmniModeForFittingStep_3_0(String name) { return Steps.GetStepByName(name); }
            public static readonly Steps<OmniModeForFittingStep_3_0> Steps = new Steps<OmniModeForFittingStep_3_0>(UnknownStepValue, new OmniModeForFittingStep_3_0[]
            {
                OmniSingle,
                OmniDual,
                SpatialOmni
            });
        }

        /// <summary>
        /// Uses the same OmniSingle and OmniDual ids and texts as the fitting class, but the two
        /// are separate sealed types with no conversion between them. A value of one cannot be
        /// assigned to the other directly and has to go through an id or name cast.
        /// </summary>
        public sealed class OmniModeForMeasurementStep_3_0 : Step
        {
            private OmniModeForMeasurementStep_3_0(Int32 id, String name) : base(id, name) { }
            public static readonly OmniModeForMeasurementStep_3_0 UnknownStepValue = new OmniModeForMeasurementStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - OmniModeForMeasurement");
            public static readonly OmniModeForMeasurementStep_3_0 OmniSingle = new OmniModeForMeasurementStep_3_0(0, "OmniSingle");
            public static readonly OmniModeForMeasurementStep_3_0 OmniDual = new OmniModeForMeasurementStep_3_0(1, "OmniDual");
            public static explicit operator OmniModeForMeasurementStep_3_0(Int32 id) { return Steps.GetStepByID(id); }
            public static explicit operator OmniModeForMeasurementStep_3_0(String name) { return Steps.GetStepByName(name); }
            public static readonly Steps<OmniModeForMeasurementStep_3_0> Steps = new Steps<OmniModeForMeasurementStep_3_0>(UnknownStepValue, new OmniModeForMeasurementStep_3_0[]
            {
                OmniSingle,
                OmniDual
            });
        }

        /// <summary>
        /// Service mode with twelve members, ids 0 through 11, the largest set in this file, and
        /// the array lists them in id order. A new mode would need both a field and an entry in the
        /// array, because a field left out of the array is never passed to Steps.
        /// </summary>
        public sealed class ServiceMicModeStep_3_0 : Step
        {
            private ServiceMicModeStep_3_0(Int32 id, String name) : base(id, name) { }
            public static readonly ServiceMicModeStep_3_0 UnknownStepValue = new ServiceMicModeStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - ServiceMicMode");
            public static readonly ServiceMicModeStep_3_0 Omni = new ServiceMicModeStep_3_0(0, "Omni");
            public static readonly ServiceMicModeStep_3_0 CalOmniF = new ServiceMicModeStep_3_0(1, "CalOmniF");
            public static readonly ServiceMicModeStep_3_0 CalOmniR = new ServiceMicModeStep_3_0(2, "CalOmniR");
            public static readonly ServiceMicModeStep_3_0 CalDualOmni = new ServiceMicModeStep_3_0(3, "CalDualOmni");
            public static readonly ServiceMicModeStep_3_0 CalDir = new ServiceMicModeStep_3_0(4, "CalDir");
            public static readonly ServiceMicModeStep_3_0 TestDirHP = new ServiceMicModeStep_3_0(5, "TestDirHP");
            public static readonly ServiceMicModeStep_3_0 TestDirFlat = new ServiceMicModeStep_3_0(6, "TestDirFlat");
            public static readonly ServiceMicModeStep_3_0 TestAntiCard = new ServiceMicModeStep_3_0(7, "TestAntiCard");
            public static readonly ServiceMicModeStep_3_0 TestCrosTDmic = new ServiceMicModeStep_3_0(8, "TestCrosTDmic");
            public static readonly ServiceMicModeStep_3_0 TestBinEightDirStatic = new ServiceMicModeStep_3_0(9, "TestBinEightDirStatic");
            public static readonly ServiceMicModeStep_3_0 TestBinEightOmniSingle = new ServiceMicModeStep_3_0(10, "TestBinEightOmniSingle");
            public static readonly ServiceMicModeStep_3_0 TestWlaNoiser = new ServiceMicModeStep_3_0(11, "TestWlaNoiser");
            public static explicit operator ServiceMicModeStep_3_0(Int32 id) { return Steps.GetStepByID(id); }
            public static explicit operator ServiceMicModeStep_3_0(String name) { return Steps.GetStepByName(name); }
            public static readonly Steps<ServiceMicModeStep_3_0> Steps = new Steps<ServiceMicModeStep_3_0>(UnknownStepValue, new ServiceMicModeStep_3_0[]
            {
                Omni,
                CalOmniF,
                CalOmniR,
                CalDualOmni,
                CalDir,
                TestDirHP,
                TestDirFlat,
                TestAntiCard,
                TestCrosTDmic,
                TestBinEightDirStatic,
                TestBinEightOmniSingle,
                TestWlaNoiser
            });
        }

        /// <summary>
        /// Signal source with NoSource at id 0 and four inputs at ids 1 to 4. NoSource is a real,
        /// listed member and is distinct from UnknownStepValue at -1.
        /// </summary>
        public sealed class SignalSourceStep_3_0 : Step
        {
            private SignalSourceStep_3_0(Int32 id, String name) : base(id, name) { }
            public static readonly SignalSourceStep_3_0 UnknownStepValue = new SignalSourceStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - SignalSource");
            public static readonly SignalSourceStep_3_0 NoSource = new SignalSourceStep_3_0(0, "NoSource");
            public static readonly SignalSourceStep_3_0 Mic = new SignalSourceStep_3_0(1, "Mic");
            public static readonly SignalSourceStep_3_0 TCoil = new SignalSourceStep_3_0(2, "TCoil");
            public static readonly SignalSourceStep_3_0 Dai = new SignalSourceStep_3_0(3, "Dai");
            public static readonly SignalSourceStep_3_0 Wla = new SignalSourceStep_3_0(4, "Wla");
            public static explicit operator SignalSourceStep_3_0(Int32 id) { return Steps.GetStepByID(id); }
            public static explicit operator SignalSourceStep_3_0(String name) { return Steps.GetStepByName(name); }
            public static readonly Steps<SignalSourceStep_3_0> Steps = new Steps<SignalSourceStep_3_0>(UnknownStepValue, new SignalSourceStep_3_0[]
            {
                NoSource,
                Mic,
                TCoil,
                Dai,
                Wla
            });
        }

        /// <summary>
        /// Has the same two ids and texts as NfcNotAvailableStep_3_0 but is a separate type with
        /// its own Steps registry, so values of the two flags cannot be swapped by assignment.
        /// </summary>
        public sealed class SlkNotAvailableStep_3_0 : Step
        {
            private SlkNotAvailableStep_3_0(Int32 id, String name) : base(id, name) { }
            public static readonly SlkNotAvailableStep_3_0 UnknownStepValue = new SlkNotAvailableStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - SlkNotAvailable");
            public static readonly SlkNotAvailableStep_3_0 Feature_available = new SlkNotAvailableStep_3_0(0, "feature available");
            public static readonly SlkNotAvailableStep_3_0 Feature_not_available = new SlkNotAvailableStep_3_0(1, "feature not available");
            public static explicit operator SlkNotAvailableStep_3_0(Int32 id) { return Steps.GetStepByID(id); }
            public static explicit operator SlkNotAvailableStep_3_0(String name) { return Steps.GetStepByName(name); }
            public static readonly Steps<SlkNotAvailableStep_3_0> Steps = new Steps<SlkNotAvailableStep_3_0>(UnknownStepValue, new SlkNotAvailableStep_3_0[]
            {
                Feature_available,
                Feature_not_available
            });
        }

        /// <summary>
        /// Two-level spatial omni configuration, with basic at id 0 and full at id 1; the texts are
        /// lowercase, as in the narrow-focus class.
        /// </summary>
        public sealed class SpatialOmniConfigStep_3_0 : Step
        {
            private SpatialOmniConfigStep_3_0(Int32 id, String name) : base(id, name) { }
            public static readonly SpatialOmniConfigStep_3_0 UnknownStepValue = new SpatialOmniConfigStep_3_0(-1, "UnknownStepValue - MicMode 3.0 - SpatialOmniConfig");
            public static readonly SpatialOmniConfigStep_3_0 Basic = new SpatialOmniConfigStep_3_0(0, "basic");
            public static readonly SpatialOmniConfigStep_3_0 Full = new SpatialOmniConfigStep_3_0(1, "full");
            public static explicit operator SpatialOmniConfigStep_3_0(Int32 id) { return Steps.GetStepByID(id); }
            public static explicit operator SpatialOmniConfigStep_3_0(String name) { return Steps.GetStepByName(name); }
            /// <summary>
            /// As with every registry in this file, this is the last static field of its class, so
            /// Basic and Full already exist when this array is built.
            /// </summary>
            public static readonly Steps<SpatialOmniConfigStep_3_0> Steps = new Steps<SpatialOmniConfigStep_3_0>(UnknownStepValue, new SpatialOmniConfigStep_3_0[]
            {
                Basic,
                Full
            });
        }
    }
}
