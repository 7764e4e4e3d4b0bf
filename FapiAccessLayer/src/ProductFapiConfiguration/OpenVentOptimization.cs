/*
 * Defines a closed set of values for one setting in version 1.0 of the block: eight steps with ids
 * 0 to 7 and names "0" to "7", plus an unknown placeholder with id -1. The static constructor
 * creates every instance and registers them all in one Steps collection. The two explicit casts
 * resolve an int id or a name string through that collection. C# runs the static constructor
 * before the type is first used, so the collection is filled before any cast reads it.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
	using System;
	using System.Linq;
	using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

	/// <summary>
	/// Auto generated representation of the OpenVentOptimization block.
	/// </summary>
	public class OpenVentOptimization
    {
        /// <summary>
        /// A step representing the value of NumberOfDeactivatedChannelsForOpenVentOpt in Version 1.0 of OpenVentOptimization
        /// </summary>
        public sealed class NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 : Step
        {
            /// <summary>Placeholder for deserialization of unknown values.</summary>
            public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 UnknownStepValue;

            /// <summary>
            /// Each numbered field's id matches the digit in its name; for example, _3 is built
            /// with id 3 and name "3".
            /// </summary>
            public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _0;

            public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _1;

            public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _2;

            public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _3;

            public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _4;

            public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _5;

            public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _6;

            public static readonly NumberOfDeactivatedChannelsForOpenVentOptStep_1_0 _7;
            
            /// <summary>
            /// Collection of all possible steps of NumberOfDeactivatedChannelsForOpenVentOptStep_1_0.
            /// </summary>
            public static readonly Steps<NumberOfDeactivatedChannelsForOpenVentOptStep_1_0> Steps;

            /// <summary>
            /// Explicit cast from int to NumberOfDeactivatedChannelsForOpenVentOptStep_1_0
            /// </summary>
            /// <param name="id">The id of the step.</param>
            public static explicit operator NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(int id)
            {
                // The lookup is handed to Steps.GetStepByID, so the result for an id outside -1 to
                // 7 depends on that collection, not on this cast.
                return NumberOfDeactivatedChannelsForOpenVentOptStep_1_0.Steps.GetStepByID(id);
            }

            /// <summary>
            /// Explicit cast from string to NumberOfDeactivatedChannelsForOpenVentOptStep_1_0
            /// </summary>
            /// <param name="name">The name of the step.</param>
            public static explicit operator NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(string name)
            {
                // Names are matched against the strings given in the static constructor, such as
                // "5" for _5, not against field names such as "_5".
                return NumberOfDeactivatedChannelsForOpenVentOptStep_1_0.Steps.GetStepByName(name);
            }

            static NumberOfDeactivatedChannelsForOpenVentOptStep_1_0()
            {
                // Each field is assigned inside the argument list, so a field and its Steps entry
                // are the same object. Dropping an assignment would leave that field null.
                Steps = new Steps<NumberOfDeactivatedChannelsForOpenVentOptStep_1_0>(
                    UnknownStepValue = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(-1, "UnknownStepValue - OpenVentOptimization 1.0 - NumberOfDeactivatedChannelsForOpenVentOpt"),
                    _0 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(0, "0"),
                    _1 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(1, "1"),
                    _2 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(2, "2"),
                    _3 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(3, "3"),
                    _4 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(4, "4"),
                    _5 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(5, "5"),
                    _6 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(6, "6"),
                    _7 = new NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(7, "7"));
            }

            /// <summary>
            /// The constructor is private, so the nine instances created in the static constructor
            /// are the only values of this type.
            /// </summary>
            private NumberOfDeactivatedChannelsForOpenVentOptStep_1_0(int id, string name) : base(id, name) { }
		}
    }
}
