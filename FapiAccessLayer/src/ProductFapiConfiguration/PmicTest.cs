namespace FapiAccessLayer.ProductFapiConfiguration
{
	using System;
	using System.Linq;
	using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

	/// <summary>
	/// Auto generated representation of the PmicTest block.
	/// </summary>
	public class PmicTest
    {
        /// <summary>
        /// A step representing the value of PmicTempLow in Version 1.2 of PmicTest
        /// </summary>
        public sealed class PmicTempLowStep_1_2 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly PmicTempLowStep_1_2 UnknownStepValue;

            /// <summary>
            /// High is id 0 and Low is id 1, so a raw 1 means Low.
            /// </summary>
            public static readonly PmicTempLowStep_1_2 High;

            public static readonly PmicTempLowStep_1_2 Low;
            
            /// <summary>
            /// Collection of all possible steps of PmicTempLowStep_1_2.
            /// </summary>
            public static readonly Steps<PmicTempLowStep_1_2> Steps;

            /// <summary>
            /// Explicit cast from int to PmicTempLowStep_1_2
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator PmicTempLowStep_1_2(int id)
            {
                // PmicTempLowStep_1_2, _1_4 and _1_5 hold the same ids and names but are unrelated
                // types. A value of one cannot be cast to another; go through the int or string
                // cast of the target type.
                return PmicTempLowStep_1_2.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to PmicTempLowStep_1_2
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator PmicTempLowStep_1_2(string name)
            {
                return PmicTempLowStep_1_2.Steps.GetStepByName(name);
            }

            static PmicTempLowStep_1_2()
            {
                // Each field is assigned inside the argument list, so each field is the same
                // instance as its entry in Steps. UnknownStepValue, with id -1, is created first.
                Steps = new Steps<PmicTempLowStep_1_2>(
                    UnknownStepValue = new PmicTempLowStep_1_2(-1, "UnknownStepValue - PmicTest 1.2 - PmicTempLow"),
                    High = new PmicTempLowStep_1_2(0, "High"),
                    Low = new PmicTempLowStep_1_2(1, "Low"));
            }

            /// <summary>
            /// The constructor is private in a sealed class, so the only instances are the three
            /// built in the static constructor.
            /// </summary>
            private PmicTempLowStep_1_2(int id, string name) : base(id, name) { }
		}

        /// <summary>
        /// A step representing the value of ChargingType in Version 1.4 of PmicTest
        /// </summary>
        public sealed class ChargingTypeStep_1_4 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly ChargingTypeStep_1_4 UnknownStepValue;

            /// <summary>
            /// None is id 0, Galvanic 1, Inductive 2 and Magnetic_Resonance 3. A raw 2 therefore
            /// means Inductive.
            /// </summary>
            public static readonly ChargingTypeStep_1_4 None;

            public static readonly ChargingTypeStep_1_4 Galvanic;

            public static readonly ChargingTypeStep_1_4 Inductive;

            public static readonly ChargingTypeStep_1_4 Magnetic_Resonance;
            
            /// <summary>
            /// Collection of all possible steps of ChargingTypeStep_1_4.
            /// </summary>
            public static readonly Steps<ChargingTypeStep_1_4> Steps;

            /// <summary>
            /// Explicit cast from int to ChargingTypeStep_1_4
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator ChargingTypeStep_1_4(int id)
            {
                return ChargingTypeStep_1_4.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to ChargingTypeStep_1_4
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator ChargingTypeStep_1_4(string name)
            {
                // Pass "Magnetic Resonance" with a space. The field name "Magnetic_Resonance" is
                // not a step name.
                return ChargingTypeStep_1_4.Steps.GetStepByName(name);
            }

            /// <summary>
            /// The static constructor runs before the first use of any static member, including
            /// both casts. So Steps is set before any lookup.
            /// </summary>
            static ChargingTypeStep_1_4()
            {
                Steps = new Steps<ChargingTypeStep_1_4>(
                    UnknownStepValue = new ChargingTypeStep_1_4(-1, "UnknownStepValue - PmicTest 1.4 - ChargingType"),
                    None = new ChargingTypeStep_1_4(0, "None"),
                    Galvanic = new ChargingTypeStep_1_4(1, "Galvanic"),
                    Inductive = new ChargingTypeStep_1_4(2, "Inductive"),
                    Magnetic_Resonance = new ChargingTypeStep_1_4(3, "Magnetic Resonance"));
            }

            private ChargingTypeStep_1_4(int id, string name) : base(id, name) { }
		}

        /// <summary>
        /// A step representing the value of PmicDischargingStatus in Version 1.4 of PmicTest
        /// </summary>
        public sealed class PmicDischargingStatusStep_1_4 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly PmicDischargingStatusStep_1_4 UnknownStepValue;

            /// <summary>
            /// Charging is id 0 and Discharging is id 1, so a raw 0 reports Charging.
            /// </summary>
            public static readonly PmicDischargingStatusStep_1_4 Charging;

            public static readonly PmicDischargingStatusStep_1_4 Discharging;
            
            /// <summary>
            /// Collection of all possible steps of PmicDischargingStatusStep_1_4.
            /// </summary>
            public static readonly Steps<PmicDischargingStatusStep_1_4> Steps;

            /// <summary>
            /// Explicit cast from int to PmicDischargingStatusStep_1_4
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator PmicDischargingStatusStep_1_4(int id)
            {
                return PmicDischargingStatusStep_1_4.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to PmicDischargingStatusStep_1_4
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator PmicDischargingStatusStep_1_4(string name)
            {
                return PmicDischargingStatusStep_1_4.Steps.GetStepByName(name);
            }

            static PmicDischargingStatusStep_1_4()
            {
                // The placeholder's name text holds the block, version 1.4 and the field. This
                // tells it apart from the version 1.5 placeholder.
                Steps = new Steps<PmicDischargingStatusStep_1_4>(
                    UnknownStepValue = new PmicDischargingStatusStep_1_4(-1, "UnknownStepValue - PmicTest 1.4 - PmicDischargingStatus"),
                    Charging = new PmicDischargingStatusStep_1_4(0, "Charging"),
                    Discharging = new PmicDischargingStatusStep_1_4(1, "Discharging"));
            }

            private PmicDischargingStatusStep_1_4(int id, string name) : base(id, name) { }
		}

        /// <summary>
        /// A step representing the value of PmicTempLow in Version 1.4 of PmicTest
        /// </summary>
        public sealed class PmicTempLowStep_1_4 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly PmicTempLowStep_1_4 UnknownStepValue;

            /// <summary>
            /// The mapping is the same as in version 1.2, High 0 and Low 1, but the type is
            /// separate from PmicTempLowStep_1_2.
            /// </summary>
            public static readonly PmicTempLowStep_1_4 High;

            public static readonly PmicTempLowStep_1_4 Low;
            
            /// <summary>
            /// Collection of all possible steps of PmicTempLowStep_1_4.
            /// </summary>
            public static readonly Steps<PmicTempLowStep_1_4> Steps;

            /// <summary>
            /// Explicit cast from int to PmicTempLowStep_1_4
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator PmicTempLowStep_1_4(int id)
            {
                // A raw 1 gives Low. Ids other than 0 and 1 match no known step here.
                return PmicTempLowStep_1_4.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to PmicTempLowStep_1_4
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator PmicTempLowStep_1_4(string name)
            {
                return PmicTempLowStep_1_4.Steps.GetStepByName(name);
            }

            static PmicTempLowStep_1_4()
            {
                Steps = new Steps<PmicTempLowStep_1_4>(
                    UnknownStepValue = new PmicTempLowStep_1_4(-1, "UnknownStepValue - PmicTest 1.4 - PmicTempLow"),
                    High = new PmicTempLowStep_1_4(0, "High"),
                    Low = new PmicTempLowStep_1_4(1, "Low"));
            }

            private PmicTempLowStep_1_4(int id, string name) : base(id, name) { }
		}

        /// <summary>
        /// A step representing the value of ChargingType in Version 1.5 of PmicTest
        /// </summary>
        public sealed class ChargingTypeStep_1_5 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly ChargingTypeStep_1_5 UnknownStepValue;

            /// <summary>
            /// The ids and names are the same as in ChargingTypeStep_1_4. There is no conversion
            /// between the two types; convert by id or by name.
            /// </summary>
            public static readonly ChargingTypeStep_1_5 None;

            public static readonly ChargingTypeStep_1_5 Galvanic;

            public static readonly ChargingTypeStep_1_5 Inductive;

            public static readonly ChargingTypeStep_1_5 Magnetic_Resonance;
            
            /// <summary>
            /// Collection of all possible steps of ChargingTypeStep_1_5.
            /// </summary>
            public static readonly Steps<ChargingTypeStep_1_5> Steps;

            /// <summary>
            /// Explicit cast from int to ChargingTypeStep_1_5
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator ChargingTypeStep_1_5(int id)
            {
                return ChargingTypeStep_1_5.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to ChargingTypeStep_1_5
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator ChargingTypeStep_1_5(string name)
            {
                // Pass the name text, for example "Galvanic" or "Magnetic Resonance".
                return ChargingTypeStep_1_5.Steps.GetStepByName(name);
            }

            static ChargingTypeStep_1_5()
            {
                Steps = new Steps<ChargingTypeStep_1_5>(
                    UnknownStepValue = new ChargingTypeStep_1_5(-1, "UnknownStepValue - PmicTest 1.5 - ChargingType"),
                    None = new ChargingTypeStep_1_5(0, "None"),
                    Galvanic = new ChargingTypeStep_1_5(1, "Galvanic"),
                    Inductive = new ChargingTypeStep_1_5(2, "Inductive"),
                    Magnetic_Resonance = new ChargingTypeStep_1_5(3, "Magnetic Resonance"));
            }

            private ChargingTypeStep_1_5(int id, string name) : base(id, name) { }
		}

        /// <summary>
        /// A step representing the value of PmicDischargingStatus in Version 1.5 of PmicTest
        /// </summary>
        public sealed class PmicDischargingStatusStep_1_5 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly PmicDischargingStatusStep_1_5 UnknownStepValue;

            /// <summary>
            /// Charging is id 0 and Discharging is id 1, the same as in version 1.4 but in a
            /// separate type.
            /// </summary>
            public static readonly PmicDischargingStatusStep_1_5 Charging;

            public static readonly PmicDischargingStatusStep_1_5 Discharging;
            
            /// <summary>
            /// Collection of all possible steps of PmicDischargingStatusStep_1_5.
            /// </summary>
            public static readonly Steps<PmicDischargingStatusStep_1_5> Steps;

            /// <summary>
            /// Explicit cast from int to PmicDischargingStatusStep_1_5
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator PmicDischargingStatusStep_1_5(int id)
            {
                return PmicDischargingStatusStep_1_5.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to PmicDischargingStatusStep_1_5
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator PmicDischargingStatusStep_1_5(string name)
            {
                return PmicDischargingStatusStep_1_5.Steps.GetStepByName(name);
            }

            static PmicDischargingStatusStep_1_5()
            {
                // Each assignment's value is what gets passed, so every field is the same instance
                // as its entry in Steps.
                Steps = new Steps<PmicDischargingStatusStep_1_5>(
                    UnknownStepValue = new PmicDischargingStatusStep_1_5(-1, "UnknownStepValue - PmicTest 1.5 - PmicDischargingStatus"),
                    Charging = new PmicDischargingStatusStep_1_5(0, "Charging"),
                    Discharging = new PmicDischargingStatusStep_1_5(1, "Discharging"));
            }

            private PmicDischargingStatusStep_1_5(int id, string name) : base(id, name) { }
		}

        /// <summary>
        /// A step representing the value of PmicTempLow in Version 1.5 of PmicTest
        /// </summary>
        public sealed class PmicTempLowStep_1_5 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly PmicTempLowStep_1_5 UnknownStepValue;

            /// <summary>
            /// High is id 0 and Low is id 1, matching versions 1.2 and 1.4.
            /// </summary>
            public static readonly PmicTempLowStep_1_5 High;

            public static readonly PmicTempLowStep_1_5 Low;
            
            /// <summary>
            /// Collection of all possible steps of PmicTempLowStep_1_5.
            /// </summary>
            public static readonly Steps<PmicTempLowStep_1_5> Steps;

            /// <summary>
            /// Explicit cast from int to PmicTempLowStep_1_5
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator PmicTempLowStep_1_5(int id)
            {
                return PmicTempLowStep_1_5.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to PmicTempLowStep_1_5
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator PmicTempLowStep_1_5(string name)
            {
                return PmicTempLowStep_1_5.Steps.GetStepByName(name);
            }

            static PmicTempLowStep_1_5()
            {
                Steps = new Steps<PmicTempLowStep_1_5>(
                    UnknownStepValue = new PmicTempLowStep_1_5(-1, "UnknownStepValue - PmicTest 1.5 - PmicTempLow"),
                    High = new PmicTempLowStep_1_5(0, "High"),
                    Low = new PmicTempLowStep_1_5(1, "Low"));
            }

            /// <summary>
            /// The constructor is private in a sealed class, so the only instances are the three
            /// built in the static constructor.
            /// </summary>
            private PmicTempLowStep_1_5(int id, string name) : base(id, name) { }
		}
    }
}
