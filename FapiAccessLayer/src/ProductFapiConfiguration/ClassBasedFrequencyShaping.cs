/*
 * Defines a fixed, typed set of named and numbered values for each class-based frequency shaping
 * setting, so callers pass a typed value rather than a bare integer or string. Each setting is one
 * sealed nested type. Its static constructor creates every instance once, stores each in a public
 * static readonly field, and hands them all to a Steps table together with a separate entry whose
 * id is -1. Two explicit casts, one from int and one from string, look values up in that table, so
 * both an id and a display name lead back to one of those shared instances. Class settings use ids
 * 0 to 6, gain offsets use ids 0 to 63 for -32dB to 31dB, and the mapping setting uses ids 0 and
 * 1.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
	/// <summary>
	/// Serves only as a container for the nested step types. It declares no fields of its own, so
	/// an instance of it carries no state. Every value is reached through a nested type's static
	/// members, for example ClassBasedFrequencyShaping.CbfsGainOffsetCarStep_5_1._0dB, and no
	/// instance of the outer class is needed for that.
	/// </summary>
	public class ClassBasedFrequencyShaping
	{
		/// <summary>
		/// Seven listed values for the freeze status setting, with ids 0 to 6, plus the id -1
		/// entry. Here id 0 is named "Off", while the two class selection types further down name
		/// id 0 "Automatic". Ids 1 to 6 carry the same six names in the same order in all three
		/// types, so id 4 means "Music" in each of them. The three are still distinct types, and
		/// none of them declares a conversion to another.
		/// </summary>
		public sealed class CbfsClassFreezeStatusStep_5_1 : Step
		{
			            /// <summary>
            /// UnknownStepValue - ClassBasedFrequencyShaping_5.1 - CbfsClassFreezeStatus
            /// </summary>
            public static readonly CbfsClassFreezeStatusStep_5_1 UnknownStepValue;
            /// <summary>
            /// Like every value field here, this one has no initializer. It is assigned inside the
            /// argument list of the Steps constructor call in the static constructor, which is one
            /// of the few places a static readonly field may be written. Its id and name come from
            /// that call, not from where the field is declared, so reordering these declarations
            /// changes nothing. A field that is declared here but never assigned there would stay
            /// null.
            /// </summary>
            public static readonly CbfsClassFreezeStatusStep_5_1 Off;
            /// <summary>
            /// Its display name is "SiQ Relax" with a space, because the underscore exists only to
            /// make a valid C# identifier. A string cast therefore has to use the spaced form. Its
            /// id is 1.
            /// </summary>
            public static readonly CbfsClassFreezeStatusStep_5_1 SiQ_Relax;
            /// <summary>
            /// Id 2, with the display name "SiN Challenging". The spaced name, not the field name,
            /// is what goes through the string cast.
            /// </summary>
            public static readonly CbfsClassFreezeStatusStep_5_1 SiN_Challenging;
            public static readonly CbfsClassFreezeStatusStep_5_1 Noise;
            public static readonly CbfsClassFreezeStatusStep_5_1 Music;
            public static readonly CbfsClassFreezeStatusStep_5_1 Car;
            /// <summary>
            /// Id 6, the highest listed id for this type. A cast from 7 or above reaches
            /// Steps.GetStepByID with an id that no listed value has, and Steps decides what comes
            /// back in that case.
            /// </summary>
            public static readonly CbfsClassFreezeStatusStep_5_1 Quiet;

            /// <summary>
            /// The lookup table both casts read. It is assigned once, in the static constructor. By
            /// the time the assignment completes, every value field has been set, because those
            /// fields are written while the constructor's arguments are evaluated, before the call
            /// itself runs.
            /// </summary>
            public static readonly Steps<CbfsClassFreezeStatusStep_5_1> Steps;

            /// <summary>
            /// Lets code write (CbfsClassFreezeStatusStep_5_1)3 to obtain Noise. The conversion is
            /// explicit, so an int never becomes a step without a visible cast. Reading Steps here
            /// runs the static constructor first if it has not run yet, which means the table is
            /// built before the lookup.
            /// </summary>
            public static explicit operator CbfsClassFreezeStatusStep_5_1(int id)
            {
                // The result is whatever Steps.GetStepByID gives for the id. For ids 0 to 6, that
                // is the matching field listed in the static constructor.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Matches by display name, so (CbfsClassFreezeStatusStep_5_1)"SiN Challenging" is the
            /// form that lines up with SiN_Challenging. The result for a field name written with
            /// underscores, or for any other unlisted string, is decided by Steps.GetStepByName.
            /// </summary>
            public static explicit operator CbfsClassFreezeStatusStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Runs once for this type, before the first access to any of its static members.
            /// Arguments are evaluated left to right. UnknownStepValue is therefore created and
            /// assigned first, then the array elements are created in the written order, Off
            /// through Quiet, with ids 0 to 6. To add a value, declare a field above and add an
            /// entry here with the next free id and its display name.
            /// </summary>
            static CbfsClassFreezeStatusStep_5_1()
            {
                // UnknownStepValue is passed as its own argument instead of being placed in the
                // array. That keeps the id -1 entry apart from the 0 to 6 range of the listed
                // steps.
                Steps = new Steps<CbfsClassFreezeStatusStep_5_1>(
                    UnknownStepValue = new CbfsClassFreezeStatusStep_5_1(-1, "UnknownStepValue - ClassBasedFrequencyShaping 5.1 - CbfsClassFreezeStatus")
                    ,
                    new [] {
                    			Off = new CbfsClassFreezeStatusStep_5_1(0,"Off")
							,
					     
                    			SiQ_Relax = new CbfsClassFreezeStatusStep_5_1(1,"SiQ Relax")
                    			,
					     
                    			SiN_Challenging = new CbfsClassFreezeStatusStep_5_1(2,"SiN Challenging")
                    			,
					     
                    			Noise = new CbfsClassFreezeStatusStep_5_1(3,"Noise")
                    			,
					     
                    			Music = new CbfsClassFreezeStatusStep_5_1(4,"Music")
                    			,
					     
                    			Car = new CbfsClassFreezeStatusStep_5_1(5,"Car")
                    			,
					     
                    			Quiet = new CbfsClassFreezeStatusStep_5_1(6,"Quiet")
                    			}
                    
                    );
            }

            /// <summary>
            /// The constructor is private and the type is sealed, so the only instances are the
            /// eight created in the static constructor, and no other code can add a value or
            /// subclass one. The id and name go straight to the Step base constructor, and this
            /// type adds no state of its own.
            /// </summary>
            private CbfsClassFreezeStatusStep_5_1(int id, string name) : base(id, name)
            {
			}		
		}
		/// <summary>
		/// Seven listed values for the selected class, with ids 0 to 6, plus the id -1 entry. Id 0
		/// is "Automatic" where the freeze status type has "Off". Ids 1 to 6 match that type name
		/// for name and id for id. The command input type further down lists exactly the same ids
		/// and names.
		/// </summary>
		public sealed class CbfsClassSelectedStep_5_1 : Step
		{
			            /// <summary>
            /// UnknownStepValue - ClassBasedFrequencyShaping_5.1 - CbfsClassSelected
            /// </summary>
            public static readonly CbfsClassSelectedStep_5_1 UnknownStepValue;
            /// <summary>
            /// Id 0, display name "Automatic". It is the first array element, so it is created
            /// right after UnknownStepValue.
            /// </summary>
            public static readonly CbfsClassSelectedStep_5_1 Automatic;
            /// <summary>
            /// Id 1, display name "SiQ Relax". The string cast matches this spaced name, not the
            /// field name.
            /// </summary>
            public static readonly CbfsClassSelectedStep_5_1 SiQ_Relax;
            public static readonly CbfsClassSelectedStep_5_1 SiN_Challenging;
            public static readonly CbfsClassSelectedStep_5_1 Noise;
            public static readonly CbfsClassSelectedStep_5_1 Music;
            public static readonly CbfsClassSelectedStep_5_1 Car;
            /// <summary>
            /// Id 6, display name "Quiet", the last element of the array. Any higher id has no
            /// listed match.
            /// </summary>
            public static readonly CbfsClassSelectedStep_5_1 Quiet;

            /// <summary>
            /// Filled once by the static constructor and then read by both casts. This type adds
            /// nothing to it after construction.
            /// </summary>
            public static readonly Steps<CbfsClassSelectedStep_5_1> Steps;

            /// <summary>
            /// For example, (CbfsClassSelectedStep_5_1)5 yields Car. Running the same number
            /// through the freeze status cast also yields a value named "Car", but it is an
            /// instance of the other type.
            /// </summary>
            public static explicit operator CbfsClassSelectedStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Takes the display name, so "Automatic" yields Automatic and "SiN Challenging" yields
            /// SiN_Challenging. An unlisted string is handled by Steps.GetStepByName.
            /// </summary>
            public static explicit operator CbfsClassSelectedStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// UnknownStepValue is assigned first, then Automatic through Quiet in written order.
            /// Ids ascend 0 to 6 with the position in the array, so a new entry placed at the end
            /// would take id 7.
            /// </summary>
            static CbfsClassSelectedStep_5_1()
            {
                // The label of the id -1 entry ends in "CbfsClassSelected", which sets it apart
                // from the matching entries of the other types in this file.
                Steps = new Steps<CbfsClassSelectedStep_5_1>(
                    UnknownStepValue = new CbfsClassSelectedStep_5_1(-1, "UnknownStepValue - ClassBasedFrequencyShaping 5.1 - CbfsClassSelected")
                    ,
                    new [] {
                    			Automatic = new CbfsClassSelectedStep_5_1(0,"Automatic")
							,
					     
                    			SiQ_Relax = new CbfsClassSelectedStep_5_1(1,"SiQ Relax")
                    			,
					     
                    			SiN_Challenging = new CbfsClassSelectedStep_5_1(2,"SiN Challenging")
                    			,
					     
                    			Noise = new CbfsClassSelectedStep_5_1(3,"Noise")
                    			,
					     
                    			Music = new CbfsClassSelectedStep_5_1(4,"Music")
                    			,
					     
                    			Car = new CbfsClassSelectedStep_5_1(5,"Car")
                    			,
					     
                    			Quiet = new CbfsClassSelectedStep_5_1(6,"Quiet")
                    			}
                    
                    );
            }

            /// <summary>
            /// Private and sealed, so the static constructor's eight instances are the complete
            /// set. Both arguments are stored only through the Step base constructor.
            /// </summary>
            private CbfsClassSelectedStep_5_1(int id, string name) : base(id, name)
            {
			}		
		}
		/// <summary>
		/// Sixty-four listed gain offsets, from -32dB to 31dB in 1dB steps, plus the id -1 entry.
		/// Each id equals the dB value plus 32: id 0 is -32dB, id 31 is -1dB, id 32 is 0dB and id
		/// 63 is 31dB. The range is not symmetric, since -32dB is listed but 32dB is not. The
		/// Challenging, Music and Relax gain offset types below use exactly the same ids and names.
		/// </summary>
		public sealed class CbfsGainOffsetCarStep_5_1 : Step
		{
			            /// <summary>
            /// UnknownStepValue - ClassBasedFrequencyShaping_5.1 - CbfsGainOffsetCar
            /// </summary>
            public static readonly CbfsGainOffsetCarStep_5_1 UnknownStepValue;
            /// <summary>
            /// Field names replace a leading minus sign with "Minus" and put an underscore before
            /// values from 0 up, because a C# identifier cannot begin with "-" or a digit. The
            /// display names keep the plain form, such as "-32dB" and "0dB". This value has id 0,
            /// the lowest listed id.
            /// </summary>
            public static readonly CbfsGainOffsetCarStep_5_1 Minus32dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus31dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus30dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus29dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus28dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus27dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus26dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus25dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus24dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus23dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus22dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus21dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus20dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus19dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus18dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus17dB;
            /// <summary>
            /// Id 16, display name "-16dB". Following the rule id = dB + 32, -16 + 32 gives 16.
            /// </summary>
            public static readonly CbfsGainOffsetCarStep_5_1 Minus16dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus15dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus14dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus13dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus12dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus11dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus10dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus9dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus8dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus7dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus6dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus5dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus4dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus3dB;
            public static readonly CbfsGainOffsetCarStep_5_1 Minus2dB;
            /// <summary>
            /// Id 31, display name "-1dB". It is the last negative offset, directly below _0dB.
            /// </summary>
            public static readonly CbfsGainOffsetCarStep_5_1 Minus1dB;
            /// <summary>
            /// Id 32 is the first non-negative offset. The dB value converts to an id by adding 32,
            /// so 0dB gives 32. An id converts back by subtracting 32, so id 45 gives 45 - 32 = 13,
            /// which is _13dB.
            /// </summary>
            public static readonly CbfsGainOffsetCarStep_5_1 _0dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _1dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _2dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _3dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _4dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _5dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _6dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _7dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _8dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _9dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _10dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _11dB;
            /// <summary>
            /// Id 44, display name "12dB". By the rule, 12 + 32 gives 44.
            /// </summary>
            public static readonly CbfsGainOffsetCarStep_5_1 _12dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _13dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _14dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _15dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _16dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _17dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _18dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _19dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _20dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _21dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _22dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _23dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _24dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _25dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _26dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _27dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _28dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _29dB;
            public static readonly CbfsGainOffsetCarStep_5_1 _30dB;
            /// <summary>
            /// Id 63, the top of the listed range. A cast from 64 passes an id that no listed value
            /// has, and Steps.GetStepByID decides the result.
            /// </summary>
            public static readonly CbfsGainOffsetCarStep_5_1 _31dB;

            /// <summary>
            /// Holds the 64 listed offsets and the id -1 entry. It is filled once in the static
            /// constructor and read by both casts.
            /// </summary>
            public static readonly Steps<CbfsGainOffsetCarStep_5_1> Steps;

            /// <summary>
            /// Takes the id, not the dB value. (CbfsGainOffsetCarStep_5_1)(6 + 32) gives _6dB.
            /// Passing 6 directly gives Minus26dB, because 6 - 32 = -26.
            /// </summary>
            public static explicit operator CbfsGainOffsetCarStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Takes the display name, so "-6dB" gives Minus6dB and "6dB" gives _6dB. The field
            /// names "Minus6dB" and "_6dB" are not listed names, and their result depends on
            /// Steps.GetStepByName.
            /// </summary>
            public static explicit operator CbfsGainOffsetCarStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Creates 65 instances: first UnknownStepValue, then the 64 offsets in ascending
            /// order. The array position, the id and the dB value move in lockstep, each going up
            /// by one per element. An entry inserted out of order would break the id = dB + 32 rule
            /// that the ids otherwise follow.
            /// </summary>
            static CbfsGainOffsetCarStep_5_1()
            {
                // The id -1 entry sits outside the 0 to 63 range, so it cannot be mistaken for any
                // listed offset by id.
                Steps = new Steps<CbfsGainOffsetCarStep_5_1>(
                    UnknownStepValue = new CbfsGainOffsetCarStep_5_1(-1, "UnknownStepValue - ClassBasedFrequencyShaping 5.1 - CbfsGainOffsetCar")
                    ,
                    new [] {
                    			Minus32dB = new CbfsGainOffsetCarStep_5_1(0,"-32dB")
							,
					     
                    			Minus31dB = new CbfsGainOffsetCarStep_5_1(1,"-31dB")
                    			,
					     
                    			Minus30dB = new CbfsGainOffsetCarStep_5_1(2,"-30dB")
                    			,
					     
                    			Minus29dB = new CbfsGainOffsetCarStep_5_1(3,"-29dB")
                    			,
					     
                    			Minus28dB = new CbfsGainOffsetCarStep_5_1(4,"-28dB")
                    			,
					     
                    			Minus27dB = new CbfsGainOffsetCarStep_5_1(5,"-27dB")
                    			,
					     
                    			Minus26dB = new CbfsGainOffsetCarStep_5_1(6,"-26dB")
                    			,
					     
                    			Minus25dB = new CbfsGainOffsetCarStep_5_1(7,"-25dB")
                    			,
					     
                    			Minus24dB = new CbfsGainOffsetCarStep_5_1(8,"-24dB")
                    			,
					     
                    			Minus23dB = new CbfsGainOffsetCarStep_5_1(9,"-23dB")
                    			,
					     
                    			Minus22dB = new CbfsGainOffsetCarStep_5_1(10,"-22dB")
                    			,
					     
                    			Minus21dB = new CbfsGainOffsetCarStep_5_1(11,"-21dB")
                    			,
					     
                    			Minus20dB = new CbfsGainOffsetCarStep_5_1(12,"-20dB")
                    			,
					     
                    			Minus19dB = new CbfsGainOffsetCarStep_5_1(13,"-19dB")
                    			,
					     
                    			Minus18dB = new CbfsGainOffsetCarStep_5_1(14,"-18dB")
                    			,
					     
                    			Minus17dB = new CbfsGainOffsetCarStep_5_1(15,"-17dB")
                    			,
					     
                    			Minus16dB = new CbfsGainOffsetCarStep_5_1(16,"-16dB")
                    			,
					     
                    			Minus15dB = new CbfsGainOffsetCarStep_5_1(17,"-15dB")
                    			,
					     
                    			Minus14dB = new CbfsGainOffsetCarStep_5_1(18,"-14dB")
                    			,
					     
                    			Minus13dB = new CbfsGainOffsetCarStep_5_1(19,"-13dB")
                    			,
					     
                    			Minus12dB = new CbfsGainOffsetCarStep_5_1(20,"-12dB")
                    			,
					     
                    			Minus11dB = new CbfsGainOffsetCarStep_5_1(21,"-11dB")
                    			,
					     
                    			Minus10dB = new CbfsGainOffsetCarStep_5_1(22,"-10dB")
                    			,
					     
                    			Minus9dB = new CbfsGainOffsetCarStep_5_1(23,"-9dB")
                    			,
					     
                    			Minus8dB = new CbfsGainOffsetCarStep_5_1(24,"-8dB")
                    			,
					     
                    			Minus7dB = new CbfsGainOffsetCarStep_5_1(25,"-7dB")
                    			,
					     
                    			Minus6dB = new CbfsGainOffsetCarStep_5_1(26,"-6dB")
                    			,
					     
                    			Minus5dB = new CbfsGainOffsetCarStep_5_1(27,"-5dB")
                    			,
					     
                    			Minus4dB = new CbfsGainOffsetCarStep_5_1(28,"-4dB")
                    			,
					     
                    			Minus3dB = new CbfsGainOffsetCarStep_5_1(29,"-3dB")
                    			,
					     
                    			Minus2dB = new CbfsGainOffsetCarStep_5_1(30,"-2dB")
                    			,
					     
                    			Minus1dB = new CbfsGainOffsetCarStep_5_1(31,"-1dB")
                    			,
					     
                    			_0dB = new CbfsGainOffsetCarStep_5_1(32,"0dB")
                    			,
					     
                    			_1dB = new CbfsGainOffsetCarStep_5_1(33,"1dB")
                    			,
					     
                    			_2dB = new CbfsGainOffsetCarStep_5_1(34,"2dB")
                    			,
					     
                    			_3dB = new CbfsGainOffsetCarStep_5_1(35,"3dB")
                    			,
					     
                    			_4dB = new CbfsGainOffsetCarStep_5_1(36,"4dB")
                    			,
					     
                    			_5dB = new CbfsGainOffsetCarStep_5_1(37,"5dB")
                    			,
					     
                    			_6dB = new CbfsGainOffsetCarStep_5_1(38,"6dB")
                    			,
					     
                    			_7dB = new CbfsGainOffsetCarStep_5_1(39,"7dB")
                    			,
					     
                    			_8dB = new CbfsGainOffsetCarStep_5_1(40,"8dB")
                    			,
					     
                    			_9dB = new CbfsGainOffsetCarStep_5_1(41,"9dB")
                    			,
					     
                    			_10dB = new CbfsGainOffsetCarStep_5_1(42,"10dB")
                    			,
					     
                    			_11dB = new CbfsGainOffsetCarStep_5_1(43,"11dB")
                    			,
					     
                    			_12dB = new CbfsGainOffsetCarStep_5_1(44,"12dB")
                    			,
					     
                    			_13dB = new CbfsGainOffsetCarStep_5_1(45,"13dB")
                    			,
					     
                    			_14dB = new CbfsGainOffsetCarStep_5_1(46,"14dB")
                    			,
					     
                    			_15dB = new CbfsGainOffsetCarStep_5_1(47,"15dB")
                    			,
					     
                    			_16dB = new CbfsGainOffsetCarStep_5_1(48,"16dB")
                    			,
					     
                    			_17dB = new CbfsGainOffsetCarStep_5_1(49,"17dB")
                    			,
					     
                    			_18dB = new CbfsGainOffsetCarStep_5_1(50,"18dB")
                    			,
					     
                    			_19dB = new CbfsGainOffsetCarStep_5_1(51,"19dB")
                    			,
					     
                    			_20dB = new CbfsGainOffsetCarStep_5_1(52,"20dB")
                    			,
					     
                    			_21dB = new CbfsGainOffsetCarStep_5_1(53,"21dB")
                    			,
					     
                    			_22dB = new CbfsGainOffsetCarStep_5_1(54,"22dB")
                    			,
					     
                    			_23dB = new CbfsGainOffsetCarStep_5_1(55,"23dB")
                    			,
					     
                    			_24dB = new CbfsGainOffsetCarStep_5_1(56,"24dB")
                    			,
					     
                    			_25dB = new CbfsGainOffsetCarStep_5_1(57,"25dB")
                    			,
					     
                    			_26dB = new CbfsGainOffsetCarStep_5_1(58,"26dB")
                    			,
					     
                    			_27dB = new CbfsGainOffsetCarStep_5_1(59,"27dB")
                    			,
					     
                    			_28dB = new CbfsGainOffsetCarStep_5_1(60,"28dB")
                    			,
					     
                    			_29dB = new CbfsGainOffsetCarStep_5_1(61,"29dB")
                    			,
					     
                    			_30dB = new CbfsGainOffsetCarStep_5_1(62,"30dB")
                    			,
					     
                    			_31dB = new CbfsGainOffsetCarStep_5_1(63,"31dB")
                    			}
                    
                    );
            }

            /// <summary>
            /// Private and sealed, so the only instances are the 65 created above. Id and name are
            /// kept only by the Step base constructor.
            /// </summary>
            private CbfsGainOffsetCarStep_5_1(int id, string name) : base(id, name)
            {
			}		
		}
		/// <summary>
		/// Same layout as the Car gain offset type: 64 offsets from -32dB to 31dB, with id = dB +
		/// 32, plus the id -1 entry. It is a separate type, so a Car value cannot be passed where a
		/// Challenging value is expected, even though both carry the same id and name.
		/// </summary>
		public sealed class CbfsGainOffsetChallengingStep_5_1 : Step
		{
			            /// <summary>
            /// UnknownStepValue - ClassBasedFrequencyShaping_5.1 - CbfsGainOffsetChallenging
            /// </summary>
            public static readonly CbfsGainOffsetChallengingStep_5_1 UnknownStepValue;
            /// <summary>
            /// Id 0, display name "-32dB". It is the first array element and the lowest offset.
            /// </summary>
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus32dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus31dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus30dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus29dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus28dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus27dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus26dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus25dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus24dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus23dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus22dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus21dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus20dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus19dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus18dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus17dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus16dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus15dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus14dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus13dB;
            /// <summary>
            /// Id 20, display name "-12dB". By the rule, -12 + 32 gives 20.
            /// </summary>
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus12dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus11dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus10dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus9dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus8dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus7dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus6dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus5dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus4dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus3dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus2dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 Minus1dB;
            /// <summary>
            /// Id 32, display name "0dB". For example, a cast from 32 returns this field.
            /// </summary>
            public static readonly CbfsGainOffsetChallengingStep_5_1 _0dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _1dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _2dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _3dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _4dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _5dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _6dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _7dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _8dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _9dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _10dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _11dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _12dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _13dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _14dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _15dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _16dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _17dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _18dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _19dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _20dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _21dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _22dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _23dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _24dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _25dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _26dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _27dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _28dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _29dB;
            public static readonly CbfsGainOffsetChallengingStep_5_1 _30dB;
            /// <summary>
            /// Id 63, display name "31dB", the highest listed offset of this type.
            /// </summary>
            public static readonly CbfsGainOffsetChallengingStep_5_1 _31dB;

            /// <summary>
            /// The table behind both casts of this type, filled once by the static constructor.
            /// </summary>
            public static readonly Steps<CbfsGainOffsetChallengingStep_5_1> Steps;

            /// <summary>
            /// (CbfsGainOffsetChallengingStep_5_1)29 gives Minus3dB, because 29 - 32 = -3. The
            /// lookup goes through Steps.GetStepByID.
            /// </summary>
            public static explicit operator CbfsGainOffsetChallengingStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Matches display names such as "-3dB" or "3dB", not field names.
            /// </summary>
            public static explicit operator CbfsGainOffsetChallengingStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Evaluates UnknownStepValue first, then the 64 offsets from id 0 to 63. Any field
            /// missing from this list would stay null, and the table would not contain it.
            /// </summary>
            static CbfsGainOffsetChallengingStep_5_1()
            {
                // Only the label of the id -1 entry differs from the other gain offset types. It
                // ends in "CbfsGainOffsetChallenging".
                Steps = new Steps<CbfsGainOffsetChallengingStep_5_1>(
                    UnknownStepValue = new CbfsGainOffsetChallengingStep_5_1(-1, "UnknownStepValue - ClassBasedFrequencyShaping 5.1 - CbfsGainOffsetChallenging")
                    ,
                    new [] {
                    			Minus32dB = new CbfsGainOffsetChallengingStep_5_1(0,"-32dB")
							,
					     
                    			Minus31dB = new CbfsGainOffsetChallengingStep_5_1(1,"-31dB")
                    			,
					     
                    			Minus30dB = new CbfsGainOffsetChallengingStep_5_1(2,"-30dB")
                    			,
					     
                    			Minus29dB = new CbfsGainOffsetChallengingStep_5_1(3,"-29dB")
                    			,
					     
                    			Minus28dB = new CbfsGainOffsetChallengingStep_5_1(4,"-28dB")
                    			,
					     
                    			Minus27dB = new CbfsGainOffsetChallengingStep_5_1(5,"-27dB")
                    			,
					     
                    			Minus26dB = new CbfsGainOffsetChallengingStep_5_1(6,"-26dB")
                    			,
					     
                    			Minus25dB = new CbfsGainOffsetChallengingStep_5_1(7,"-25dB")
                    			,
					     
                    			Minus24dB = new CbfsGainOffsetChallengingStep_5_1(8,"-24dB")
                    			,
					     
                    			Minus23dB = new CbfsGainOffsetChallengingStep_5_1(9,"-23dB")
                    			,
					     
                    			Minus22dB = new CbfsGainOffsetChallengingStep_5_1(10,"-22dB")
                    			,
					     
                    			Minus21dB = new CbfsGainOffsetChallengingStep_5_1(11,"-21dB")
                    			,
					     
                    			Minus20dB = new CbfsGainOffsetChallengingStep_5_1(12,"-20dB")
                    			,
					     
                    			Minus19dB = new CbfsGainOffsetChallengingStep_5_1(13,"-19dB")
                    			,
					     
                    			Minus18dB = new CbfsGainOffsetChallengingStep_5_1(14,"-18dB")
                    			,
					     
                    			Minus17dB = new CbfsGainOffsetChallengingStep_5_1(15,"-17dB")
                    			,
					     
                    			Minus16dB = new CbfsGainOffsetChallengingStep_5_1(16,"-16dB")
                    			,
					     
                    			Minus15dB = new CbfsGainOffsetChallengingStep_5_1(17,"-15dB")
                    			,
					     
                    			Minus14dB = new CbfsGainOffsetChallengingStep_5_1(18,"-14dB")
                    			,
					     
                    			Minus13dB = new CbfsGainOffsetChallengingStep_5_1(19,"-13dB")
                    			,
					     
                    			Minus12dB = new CbfsGainOffsetChallengingStep_5_1(20,"-12dB")
                    			,
					     
                    			Minus11dB = new CbfsGainOffsetChallengingStep_5_1(21,"-11dB")
                    			,
					     
                    			Minus10dB = new CbfsGainOffsetChallengingStep_5_1(22,"-10dB")
                    			,
					     
                    			Minus9dB = new CbfsGainOffsetChallengingStep_5_1(23,"-9dB")
                    			,
					     
                    			Minus8dB = new CbfsGainOffsetChallengingStep_5_1(24,"-8dB")
                    			,
					     
                    			Minus7dB = new CbfsGainOffsetChallengingStep_5_1(25,"-7dB")
                    			,
					     
                    			Minus6dB = new CbfsGainOffsetChallengingStep_5_1(26,"-6dB")
                    			,
					     
                    			Minus5dB = new CbfsGainOffsetChallengingStep_5_1(27,"-5dB")
                    			,
					     
                    			Minus4dB = new CbfsGainOffsetChallengingStep_5_1(28,"-4dB")
                    			,
					     
                    			Minus3dB = new CbfsGainOffsetChallengingStep_5_1(29,"-3dB")
                    			,
					     
                    			Minus2dB = new CbfsGainOffsetChallengingStep_5_1(30,"-2dB")
                    			,
					     
                    			Minus1dB = new CbfsGainOffsetChallengingStep_5_1(31,"-1dB")
                    			,
					     
                    			_0dB = new CbfsGainOffsetChallengingStep_5_1(32,"0dB")
                    			,
					     
                    			_1dB = new CbfsGainOffsetChallengingStep_5_1(33,"1dB")
                    			,
					     
                    			_2dB = new CbfsGainOffsetChallengingStep_5_1(34,"2dB")
                    			,
					     
                    			_3dB = new CbfsGainOffsetChallengingStep_5_1(35,"3dB")
                    			,
					     
                    			_4dB = new CbfsGainOffsetChallengingStep_5_1(36,"4dB")
                    			,
					     
                    			_5dB = new CbfsGainOffsetChallengingStep_5_1(37,"5dB")
                    			,
					     
                    			_6dB = new CbfsGainOffsetChallengingStep_5_1(38,"6dB")
                    			,
					     
                    			_7dB = new CbfsGainOffsetChallengingStep_5_1(39,"7dB")
                    			,
					     
                    			_8dB = new CbfsGainOffsetChallengingStep_5_1(40,"8dB")
                    			,
					     
                    			_9dB = new CbfsGainOffsetChallengingStep_5_1(41,"9dB")
                    			,
					     
                    			_10dB = new CbfsGainOffsetChallengingStep_5_1(42,"10dB")
                    			,
					     
                    			_11dB = new CbfsGainOffsetChallengingStep_5_1(43,"11dB")
                    			,
					     
                    			_12dB = new CbfsGainOffsetChallengingStep_5_1(44,"12dB")
                    			,
					     
                    			_13dB = new CbfsGainOffsetChallengingStep_5_1(45,"13dB")
                    			,
					     
                    			_14dB = new CbfsGainOffsetChallengingStep_5_1(46,"14dB")
                    			,
					     
                    			_15dB = new CbfsGainOffsetChallengingStep_5_1(47,"15dB")
                    			,
					     
                    			_16dB = new CbfsGainOffsetChallengingStep_5_1(48,"16dB")
                    			,
					     
                    			_17dB = new CbfsGainOffsetChallengingStep_5_1(49,"17dB")
                    			,
					     
                    			_18dB = new CbfsGainOffsetChallengingStep_5_1(50,"18dB")
                    			,
					     
                    			_19dB = new CbfsGainOffsetChallengingStep_5_1(51,"19dB")
                    			,
					     
                    			_20dB = new CbfsGainOffsetChallengingStep_5_1(52,"20dB")
                    			,
					     
                    			_21dB = new CbfsGainOffsetChallengingStep_5_1(53,"21dB")
                    			,
					     
                    			_22dB = new CbfsGainOffsetChallengingStep_5_1(54,"22dB")
                    			,
					     
                    			_23dB = new CbfsGainOffsetChallengingStep_5_1(55,"23dB")
                    			,
					     
                    			_24dB = new CbfsGainOffsetChallengingStep_5_1(56,"24dB")
                    			,
					     
                    			_25dB = new CbfsGainOffsetChallengingStep_5_1(57,"25dB")
                    			,
					     
                    			_26dB = new CbfsGainOffsetChallengingStep_5_1(58,"26dB")
                    			,
					     
                    			_27dB = new CbfsGainOffsetChallengingStep_5_1(59,"27dB")
                    			,
					     
                    			_28dB = new CbfsGainOffsetChallengingStep_5_1(60,"28dB")
                    			,
					     
                    			_29dB = new CbfsGainOffsetChallengingStep_5_1(61,"29dB")
                    			,
					     
                    			_30dB = new CbfsGainOffsetChallengingStep_5_1(62,"30dB")
                    			,
					     
                    			_31dB = new CbfsGainOffsetChallengingStep_5_1(63,"31dB")
                    			}
                    
                    );
            }

            /// <summary>
            /// Private and sealed, which fixes the set of instances to those created in the static
            /// constructor.
            /// </summary>
            private CbfsGainOffsetChallengingStep_5_1(int id, string name) : base(id, name)
            {
			}		
		}
		/// <summary>
		/// Another 64-value gain offset type with the same ids and names: id 0 is -32dB, id 32 is
		/// 0dB and id 63 is 31dB. It also has its own id -1 entry.
		/// </summary>
		public sealed class CbfsGainOffsetMusicStep_5_1 : Step
		{
			            /// <summary>
            /// UnknownStepValue - ClassBasedFrequencyShaping_5.1 - CbfsGainOffsetMusic
            /// </summary>
            public static readonly CbfsGainOffsetMusicStep_5_1 UnknownStepValue;
            /// <summary>
            /// Id 0, display name "-32dB". The dB value minus 32 equals... rather, the id is dB +
            /// 32, so -32 + 32 gives 0.
            /// </summary>
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus32dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus31dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus30dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus29dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus28dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus27dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus26dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus25dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus24dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus23dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus22dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus21dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus20dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus19dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus18dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus17dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus16dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus15dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus14dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus13dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus12dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus11dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus10dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus9dB;
            /// <summary>
            /// Id 24, display name "-8dB". By the rule, -8 + 32 gives 24.
            /// </summary>
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus8dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus7dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus6dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus5dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus4dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus3dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus2dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 Minus1dB;
            /// <summary>
            /// Id 32, display name "0dB", the midpoint of the 0 to 63 id range.
            /// </summary>
            public static readonly CbfsGainOffsetMusicStep_5_1 _0dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _1dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _2dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _3dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _4dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _5dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _6dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _7dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _8dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _9dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _10dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _11dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _12dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _13dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _14dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _15dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _16dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _17dB;
            /// <summary>
            /// Id 50, display name "18dB". By the rule, 18 + 32 gives 50.
            /// </summary>
            public static readonly CbfsGainOffsetMusicStep_5_1 _18dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _19dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _20dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _21dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _22dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _23dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _24dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _25dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _26dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _27dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _28dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _29dB;
            public static readonly CbfsGainOffsetMusicStep_5_1 _30dB;
            /// <summary>
            /// Id 63, display name "31dB", the last array element.
            /// </summary>
            public static readonly CbfsGainOffsetMusicStep_5_1 _31dB;

            /// <summary>
            /// Lookup table for this type only. It holds no values from the other gain offset
            /// types.
            /// </summary>
            public static readonly Steps<CbfsGainOffsetMusicStep_5_1> Steps;

            /// <summary>
            /// (CbfsGainOffsetMusicStep_5_1)40 gives _8dB, because 40 - 32 = 8.
            /// </summary>
            public static explicit operator CbfsGainOffsetMusicStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// A string such as "8dB" is looked up by display name through Steps.GetStepByName.
            /// </summary>
            public static explicit operator CbfsGainOffsetMusicStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Builds UnknownStepValue and then the 64 offsets in ascending order. The static
            /// constructor runs once, before this type's static members are first used.
            /// </summary>
            static CbfsGainOffsetMusicStep_5_1()
            {
                // The label of the id -1 entry ends in "CbfsGainOffsetMusic".
                Steps = new Steps<CbfsGainOffsetMusicStep_5_1>(
                    UnknownStepValue = new CbfsGainOffsetMusicStep_5_1(-1, "UnknownStepValue - ClassBasedFrequencyShaping 5.1 - CbfsGainOffsetMusic")
                    ,
                    new [] {
                    			Minus32dB = new CbfsGainOffsetMusicStep_5_1(0,"-32dB")
							,
					     
                    			Minus31dB = new CbfsGainOffsetMusicStep_5_1(1,"-31dB")
                    			,
					     
                    			Minus30dB = new CbfsGainOffsetMusicStep_5_1(2,"-30dB")
                    			,
					     
                    			Minus29dB = new CbfsGainOffsetMusicStep_5_1(3,"-29dB")
                    			,
					     
                    			Minus28dB = new CbfsGainOffsetMusicStep_5_1(4,"-28dB")
                    			,
					     
                    			Minus27dB = new CbfsGainOffsetMusicStep_5_1(5,"-27dB")
                    			,
					     
                    			Minus26dB = new CbfsGainOffsetMusicStep_5_1(6,"-26dB")
                    			,
					     
                    			Minus25dB = new CbfsGainOffsetMusicStep_5_1(7,"-25dB")
                    			,
					     
                    			Minus24dB = new CbfsGainOffsetMusicStep_5_1(8,"-24dB")
                    			,
					     
                    			Minus23dB = new CbfsGainOffsetMusicStep_5_1(9,"-23dB")
                    			,
					     
                    			Minus22dB = new CbfsGainOffsetMusicStep_5_1(10,"-22dB")
                    			,
					     
                    			Minus21dB = new CbfsGainOffsetMusicStep_5_1(11,"-21dB")
                    			,
					     
                    			Minus20dB = new CbfsGainOffsetMusicStep_5_1(12,"-20dB")
                    			,
					     
                    			Minus19dB = new CbfsGainOffsetMusicStep_5_1(13,"-19dB")
                    			,
					     
                    			Minus18dB = new CbfsGainOffsetMusicStep_5_1(14,"-18dB")
                    			,
					     
                    			Minus17dB = new CbfsGainOffsetMusicStep_5_1(15,"-17dB")
                    			,
					     
                    			Minus16dB = new CbfsGainOffsetMusicStep_5_1(16,"-16dB")
                    			,
					     
                    			Minus15dB = new CbfsGainOffsetMusicStep_5_1(17,"-15dB")
                    			,
					     
                    			Minus14dB = new CbfsGainOffsetMusicStep_5_1(18,"-14dB")
                    			,
					     
                    			Minus13dB = new CbfsGainOffsetMusicStep_5_1(19,"-13dB")
                    			,
					     
                    			Minus12dB = new CbfsGainOffsetMusicStep_5_1(20,"-12dB")
                    			,
					     
                    			Minus11dB = new CbfsGainOffsetMusicStep_5_1(21,"-11dB")
                    			,
					     
                    			Minus10dB = new CbfsGainOffsetMusicStep_5_1(22,"-10dB")
                    			,
					     
                    			Minus9dB = new CbfsGainOffsetMusicStep_5_1(23,"-9dB")
                    			,
					     
                    			Minus8dB = new CbfsGainOffsetMusicStep_5_1(24,"-8dB")
                    			,
					     
                    			Minus7dB = new CbfsGainOffsetMusicStep_5_1(25,"-7dB")
                    			,
					     
                    			Minus6dB = new CbfsGainOffsetMusicStep_5_1(26,"-6dB")
                    			,
					     
                    			Minus5dB = new CbfsGainOffsetMusicStep_5_1(27,"-5dB")
                    			,
					     
                    			Minus4dB = new CbfsGainOffsetMusicStep_5_1(28,"-4dB")
                    			,
					     
                    			Minus3dB = new CbfsGainOffsetMusicStep_5_1(29,"-3dB")
                    			,
					     
                    			Minus2dB = new CbfsGainOffsetMusicStep_5_1(30,"-2dB")
                    			,
					     
                    			Minus1dB = new CbfsGainOffsetMusicStep_5_1(31,"-1dB")
                    			,
					     
                    			_0dB = new CbfsGainOffsetMusicStep_5_1(32,"0dB")
                    			,
					     
                    			_1dB = new CbfsGainOffsetMusicStep_5_1(33,"1dB")
                    			,
					     
                    			_2dB = new CbfsGainOffsetMusicStep_5_1(34,"2dB")
                    			,
					     
                    			_3dB = new CbfsGainOffsetMusicStep_5_1(35,"3dB")
                    			,
					     
                    			_4dB = new CbfsGainOffsetMusicStep_5_1(36,"4dB")
                    			,
					     
                    			_5dB = new CbfsGainOffsetMusicStep_5_1(37,"5dB")
                    			,
					     
                    			_6dB = new CbfsGainOffsetMusicStep_5_1(38,"6dB")
                    			,
					     
                    			_7dB = new CbfsGainOffsetMusicStep_5_1(39,"7dB")
                    			,
					     
                    			_8dB = new CbfsGainOffsetMusicStep_5_1(40,"8dB")
                    			,
					     
                    			_9dB = new CbfsGainOffsetMusicStep_5_1(41,"9dB")
                    			,
					     
                    			_10dB = new CbfsGainOffsetMusicStep_5_1(42,"10dB")
                    			,
					     
                    			_11dB = new CbfsGainOffsetMusicStep_5_1(43,"11dB")
                    			,
					     
                    			_12dB = new CbfsGainOffsetMusicStep_5_1(44,"12dB")
                    			,
					     
                    			_13dB = new CbfsGainOffsetMusicStep_5_1(45,"13dB")
                    			,
					     
                    			_14dB = new CbfsGainOffsetMusicStep_5_1(46,"14dB")
                    			,
					     
                    			_15dB = new CbfsGainOffsetMusicStep_5_1(47,"15dB")
                    			,
					     
                    			_16dB = new CbfsGainOffsetMusicStep_5_1(48,"16dB")
                    			,
					     
                    			_17dB = new CbfsGainOffsetMusicStep_5_1(49,"17dB")
                    			,
					     
                    			_18dB = new CbfsGainOffsetMusicStep_5_1(50,"18dB")
                    			,
					     
                    			_19dB = new CbfsGainOffsetMusicStep_5_1(51,"19dB")
                    			,
					     
                    			_20dB = new CbfsGainOffsetMusicStep_5_1(52,"20dB")
                    			,
					     
                    			_21dB = new CbfsGainOffsetMusicStep_5_1(53,"21dB")
                    			,
					     
                    			_22dB = new CbfsGainOffsetMusicStep_5_1(54,"22dB")
                    			,
					     
                    			_23dB = new CbfsGainOffsetMusicStep_5_1(55,"23dB")
                    			,
					     
                    			_24dB = new CbfsGainOffsetMusicStep_5_1(56,"24dB")
                    			,
					     
                    			_25dB = new CbfsGainOffsetMusicStep_5_1(57,"25dB")
                    			,
					     
                    			_26dB = new CbfsGainOffsetMusicStep_5_1(58,"26dB")
                    			,
					     
                    			_27dB = new CbfsGainOffsetMusicStep_5_1(59,"27dB")
                    			,
					     
                    			_28dB = new CbfsGainOffsetMusicStep_5_1(60,"28dB")
                    			,
					     
                    			_29dB = new CbfsGainOffsetMusicStep_5_1(61,"29dB")
                    			,
					     
                    			_30dB = new CbfsGainOffsetMusicStep_5_1(62,"30dB")
                    			,
					     
                    			_31dB = new CbfsGainOffsetMusicStep_5_1(63,"31dB")
                    			}
                    
                    );
            }

            /// <summary>
            /// Private and sealed, so no instances exist beyond those listed in the static
            /// constructor.
            /// </summary>
            private CbfsGainOffsetMusicStep_5_1(int id, string name) : base(id, name)
            {
			}		
		}
		/// <summary>
		/// Fourth gain offset type, again with 64 values from -32dB to 31dB, id = dB + 32, plus the
		/// id -1 entry.
		/// </summary>
		public sealed class CbfsGainOffsetRelaxStep_5_1 : Step
		{
			            /// <summary>
            /// UnknownStepValue - ClassBasedFrequencyShaping_5.1 - CbfsGainOffsetRelax
            /// </summary>
            public static readonly CbfsGainOffsetRelaxStep_5_1 UnknownStepValue;
            /// <summary>
            /// Id 0, display name "-32dB". It is the lowest value of this type.
            /// </summary>
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus32dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus31dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus30dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus29dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus28dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus27dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus26dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus25dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus24dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus23dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus22dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus21dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus20dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus19dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus18dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus17dB;
            /// <summary>
            /// Id 16, display name "-16dB". By the rule, -16 + 32 gives 16.
            /// </summary>
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus16dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus15dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus14dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus13dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus12dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus11dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus10dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus9dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus8dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus7dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus6dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus5dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus4dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus3dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus2dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 Minus1dB;
            /// <summary>
            /// Id 32, display name "0dB". A cast from 32 lands here.
            /// </summary>
            public static readonly CbfsGainOffsetRelaxStep_5_1 _0dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _1dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _2dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _3dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _4dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _5dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _6dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _7dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _8dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _9dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _10dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _11dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _12dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _13dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _14dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _15dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _16dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _17dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _18dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _19dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _20dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _21dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _22dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _23dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _24dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _25dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _26dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _27dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _28dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _29dB;
            public static readonly CbfsGainOffsetRelaxStep_5_1 _30dB;
            /// <summary>
            /// Id 63, display name "31dB".
            /// </summary>
            public static readonly CbfsGainOffsetRelaxStep_5_1 _31dB;

            /// <summary>
            /// Filled once in the static constructor and read by the two casts below.
            /// </summary>
            public static readonly Steps<CbfsGainOffsetRelaxStep_5_1> Steps;

            /// <summary>
            /// (CbfsGainOffsetRelaxStep_5_1)0 gives Minus32dB. The id and the dB value are equal
            /// only at the ids where the dB formula would need them to be, so an id must always be
            /// converted with the 32 offset in mind, as in 0 - 32 = -32.
            /// </summary>
            public static explicit operator CbfsGainOffsetRelaxStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Accepts display names such as "-32dB". Unlisted strings are handled by
            /// Steps.GetStepByName.
            /// </summary>
            public static explicit operator CbfsGainOffsetRelaxStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Same construction order as the other gain offset types: first the id -1 entry, then
            /// ids 0 to 63 with dB values from -32 to 31.
            /// </summary>
            static CbfsGainOffsetRelaxStep_5_1()
            {
                // The label of the id -1 entry ends in "CbfsGainOffsetRelax".
                Steps = new Steps<CbfsGainOffsetRelaxStep_5_1>(
                    UnknownStepValue = new CbfsGainOffsetRelaxStep_5_1(-1, "UnknownStepValue - ClassBasedFrequencyShaping 5.1 - CbfsGainOffsetRelax")
                    ,
                    new [] {
                    			Minus32dB = new CbfsGainOffsetRelaxStep_5_1(0,"-32dB")
							,
					     
                    			Minus31dB = new CbfsGainOffsetRelaxStep_5_1(1,"-31dB")
                    			,
					     
                    			Minus30dB = new CbfsGainOffsetRelaxStep_5_1(2,"-30dB")
                    			,
					     
                    			Minus29dB = new CbfsGainOffsetRelaxStep_5_1(3,"-29dB")
                    			,
					     
                    			Minus28dB = new CbfsGainOffsetRelaxStep_5_1(4,"-28dB")
                    			,
					     
                    			Minus27dB = new CbfsGainOffsetRelaxStep_5_1(5,"-27dB")
                    			,
					     
                    			Minus26dB = new CbfsGainOffsetRelaxStep_5_1(6,"-26dB")
                    			,
					     
                    			Minus25dB = new CbfsGainOffsetRelaxStep_5_1(7,"-25dB")
                    			,
					     
                    			Minus24dB = new CbfsGainOffsetRelaxStep_5_1(8,"-24dB")
                    			,
					     
                    			Minus23dB = new CbfsGainOffsetRelaxStep_5_1(9,"-23dB")
                    			,
					     
                    			Minus22dB = new CbfsGainOffsetRelaxStep_5_1(10,"-22dB")
                    			,
					     
                    			Minus21dB = new CbfsGainOffsetRelaxStep_5_1(11,"-21dB")
                    			,
					     
                    			Minus20dB = new CbfsGainOffsetRelaxStep_5_1(12,"-20dB")
                    			,
					     
                    			Minus19dB = new CbfsGainOffsetRelaxStep_5_1(13,"-19dB")
                    			,
					     
                    			Minus18dB = new CbfsGainOffsetRelaxStep_5_1(14,"-18dB")
                    			,
					     
                    			Minus17dB = new CbfsGainOffsetRelaxStep_5_1(15,"-17dB")
                    			,
					     
                    			Minus16dB = new CbfsGainOffsetRelaxStep_5_1(16,"-16dB")
                    			,
					     
                    			Minus15dB = new CbfsGainOffsetRelaxStep_5_1(17,"-15dB")
                    			,
					     
                    			Minus14dB = new CbfsGainOffsetRelaxStep_5_1(18,"-14dB")
                    			,
					     
                    			Minus13dB = new CbfsGainOffsetRelaxStep_5_1(19,"-13dB")
                    			,
					     
                    			Minus12dB = new CbfsGainOffsetRelaxStep_5_1(20,"-12dB")
                    			,
					     
                    			Minus11dB = new CbfsGainOffsetRelaxStep_5_1(21,"-11dB")
                    			,
					     
                    			Minus10dB = new CbfsGainOffsetRelaxStep_5_1(22,"-10dB")
                    			,
					     
                    			Minus9dB = new CbfsGainOffsetRelaxStep_5_1(23,"-9dB")
                    			,
					     
                    			Minus8dB = new CbfsGainOffsetRelaxStep_5_1(24,"-8dB")
                    			,
					     
                    			Minus7dB = new CbfsGainOffsetRelaxStep_5_1(25,"-7dB")
                    			,
					     
                    			Minus6dB = new CbfsGainOffsetRelaxStep_5_1(26,"-6dB")
                    			,
					     
                    			Minus5dB = new CbfsGainOffsetRelaxStep_5_1(27,"-5dB")
                    			,
					     
                    			Minus4dB = new CbfsGainOffsetRelaxStep_5_1(28,"-4dB")
                    			,
					     
                    			Minus3dB = new CbfsGainOffsetRelaxStep_5_1(29,"-3dB")
                    			,
					     
                    			Minus2dB = new CbfsGainOffsetRelaxStep_5_1(30,"-2dB")
                    			,
					     
                    			Minus1dB = new CbfsGainOffsetRelaxStep_5_1(31,"-1dB")
                    			,
					     
                    			_0dB = new CbfsGainOffsetRelaxStep_5_1(32,"0dB")
                    			,
					     
                    			_1dB = new CbfsGainOffsetRelaxStep_5_1(33,"1dB")
                    			,
					     
                    			_2dB = new CbfsGainOffsetRelaxStep_5_1(34,"2dB")
                    			,
					     
                    			_3dB = new CbfsGainOffsetRelaxStep_5_1(35,"3dB")
                    			,
					     
                    			_4dB = new CbfsGainOffsetRelaxStep_5_1(36,"4dB")
                    			,
					     
                    			_5dB = new CbfsGainOffsetRelaxStep_5_1(37,"5dB")
                    			,
					     
                    			_6dB = new CbfsGainOffsetRelaxStep_5_1(38,"6dB")
                    			,
					     
                    			_7dB = new CbfsGainOffsetRelaxStep_5_1(39,"7dB")
                    			,
					     
                    			_8dB = new CbfsGainOffsetRelaxStep_5_1(40,"8dB")
                    			,
					     
                    			_9dB = new CbfsGainOffsetRelaxStep_5_1(41,"9dB")
                    			,
					     
                    			_10dB = new CbfsGainOffsetRelaxStep_5_1(42,"10dB")
                    			,
					     
                    			_11dB = new CbfsGainOffsetRelaxStep_5_1(43,"11dB")
                    			,
					     
                    			_12dB = new CbfsGainOffsetRelaxStep_5_1(44,"12dB")
                    			,
					     
                    			_13dB = new CbfsGainOffsetRelaxStep_5_1(45,"13dB")
                    			,
					     
                    			_14dB = new CbfsGainOffsetRelaxStep_5_1(46,"14dB")
                    			,
					     
                    			_15dB = new CbfsGainOffsetRelaxStep_5_1(47,"15dB")
                    			,
					     
                    			_16dB = new CbfsGainOffsetRelaxStep_5_1(48,"16dB")
                    			,
					     
                    			_17dB = new CbfsGainOffsetRelaxStep_5_1(49,"17dB")
                    			,
					     
                    			_18dB = new CbfsGainOffsetRelaxStep_5_1(50,"18dB")
                    			,
					     
                    			_19dB = new CbfsGainOffsetRelaxStep_5_1(51,"19dB")
                    			,
					     
                    			_20dB = new CbfsGainOffsetRelaxStep_5_1(52,"20dB")
                    			,
					     
                    			_21dB = new CbfsGainOffsetRelaxStep_5_1(53,"21dB")
                    			,
					     
                    			_22dB = new CbfsGainOffsetRelaxStep_5_1(54,"22dB")
                    			,
					     
                    			_23dB = new CbfsGainOffsetRelaxStep_5_1(55,"23dB")
                    			,
					     
                    			_24dB = new CbfsGainOffsetRelaxStep_5_1(56,"24dB")
                    			,
					     
                    			_25dB = new CbfsGainOffsetRelaxStep_5_1(57,"25dB")
                    			,
					     
                    			_26dB = new CbfsGainOffsetRelaxStep_5_1(58,"26dB")
                    			,
					     
                    			_27dB = new CbfsGainOffsetRelaxStep_5_1(59,"27dB")
                    			,
					     
                    			_28dB = new CbfsGainOffsetRelaxStep_5_1(60,"28dB")
                    			,
					     
                    			_29dB = new CbfsGainOffsetRelaxStep_5_1(61,"29dB")
                    			,
					     
                    			_30dB = new CbfsGainOffsetRelaxStep_5_1(62,"30dB")
                    			,
					     
                    			_31dB = new CbfsGainOffsetRelaxStep_5_1(63,"31dB")
                    			}
                    
                    );
            }

            /// <summary>
            /// Private and sealed, so the 65 instances created in the static constructor are all
            /// there are.
            /// </summary>
            private CbfsGainOffsetRelaxStep_5_1(int id, string name) : base(id, name)
            {
			}		
		}
		/// <summary>
		/// A two-value setting: id 0 is "Not In Use" and id 1 is "In Use", plus the id -1 entry.
		/// Any other id has no listed value.
		/// </summary>
		public sealed class ConfiguredClassMappingStep_5_1 : Step
		{
			            /// <summary>
            /// UnknownStepValue - ClassBasedFrequencyShaping_5.1 - ConfiguredClassMapping
            /// </summary>
            public static readonly ConfiguredClassMappingStep_5_1 UnknownStepValue;
            /// <summary>
            /// Id 0. The display name is "Not In Use" with spaces, while the field name uses
            /// underscores.
            /// </summary>
            public static readonly ConfiguredClassMappingStep_5_1 Not_In_Use;
            /// <summary>
            /// Id 1, display name "In Use".
            /// </summary>
            public static readonly ConfiguredClassMappingStep_5_1 In_Use;

            /// <summary>
            /// Holds the three instances built in the static constructor.
            /// </summary>
            public static readonly Steps<ConfiguredClassMappingStep_5_1> Steps;

            /// <summary>
            /// (ConfiguredClassMappingStep_5_1)1 gives In_Use. For 2 or any other unlisted id, the
            /// result is decided by Steps.GetStepByID.
            /// </summary>
            public static explicit operator ConfiguredClassMappingStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Expects the spaced names "Not In Use" or "In Use".
            /// </summary>
            public static explicit operator ConfiguredClassMappingStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Creates UnknownStepValue first, then Not_In_Use (id 0) and In_Use (id 1), in that
            /// order.
            /// </summary>
            static ConfiguredClassMappingStep_5_1()
            {
                // The label of the id -1 entry ends in "ConfiguredClassMapping".
                Steps = new Steps<ConfiguredClassMappingStep_5_1>(
                    UnknownStepValue = new ConfiguredClassMappingStep_5_1(-1, "UnknownStepValue - ClassBasedFrequencyShaping 5.1 - ConfiguredClassMapping")
                    ,
                    new [] {
                    			Not_In_Use = new ConfiguredClassMappingStep_5_1(0,"Not In Use")
							,
					     
                    			In_Use = new ConfiguredClassMappingStep_5_1(1,"In Use")
                    			}
                    
                    );
            }

            /// <summary>
            /// Private and sealed, so this type has exactly three instances.
            /// </summary>
            private ConfiguredClassMappingStep_5_1(int id, string name) : base(id, name)
            {
			}		
		}
		/// <summary>
		/// Same seven ids and names as CbfsClassSelectedStep_5_1, "Automatic" plus the six class
		/// names, but declared as its own type. A value of one cannot stand in for the other
		/// without going through an id or a name. The label of its id -1 entry ends in
		/// "CbfsClassSelection", without the "CommandInput_" prefix of the type name.
		/// </summary>
		public sealed class CommandInput_CbfsClassSelectionStep_5_1 : Step
		{
			            /// <summary>
            /// UnknownStepValue - ClassBasedFrequencyShaping_5.1 - CbfsClassSelection
            /// </summary>
            public static readonly CommandInput_CbfsClassSelectionStep_5_1 UnknownStepValue;
            /// <summary>
            /// Id 0, display name "Automatic". The selected-class type uses the same pair.
            /// </summary>
            public static readonly CommandInput_CbfsClassSelectionStep_5_1 Automatic;
            /// <summary>
            /// Id 1, display name "SiQ Relax".
            /// </summary>
            public static readonly CommandInput_CbfsClassSelectionStep_5_1 SiQ_Relax;
            public static readonly CommandInput_CbfsClassSelectionStep_5_1 SiN_Challenging;
            public static readonly CommandInput_CbfsClassSelectionStep_5_1 Noise;
            public static readonly CommandInput_CbfsClassSelectionStep_5_1 Music;
            public static readonly CommandInput_CbfsClassSelectionStep_5_1 Car;
            /// <summary>
            /// Id 6, display name "Quiet". It is the highest listed id of this type.
            /// </summary>
            public static readonly CommandInput_CbfsClassSelectionStep_5_1 Quiet;

            /// <summary>
            /// Table for this type's eight instances, filled once in the static constructor.
            /// </summary>
            public static readonly Steps<CommandInput_CbfsClassSelectionStep_5_1> Steps;

            /// <summary>
            /// Turning a CbfsClassSelectedStep_5_1 into this type can go through its id. For
            /// example, Car has id 5, and (CommandInput_CbfsClassSelectionStep_5_1)5 gives this
            /// type's Car.
            /// </summary>
            public static explicit operator CommandInput_CbfsClassSelectionStep_5_1(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Turning a value across by name works the same way: a display name such as "Noise"
            /// yields this type's Noise.
            /// </summary>
            public static explicit operator CommandInput_CbfsClassSelectionStep_5_1(string name)
            {
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Evaluates UnknownStepValue first, then the seven listed values in id order, 0 to 6.
            /// The ids and names here must stay in step with the selected-class type if the two are
            /// converted through ids or names as shown above.
            /// </summary>
            static CommandInput_CbfsClassSelectionStep_5_1()
            {
                // UnknownStepValue goes into its own argument slot, apart from the array of listed
                // values.
                Steps = new Steps<CommandInput_CbfsClassSelectionStep_5_1>(
                    UnknownStepValue = new CommandInput_CbfsClassSelectionStep_5_1(-1, "UnknownStepValue - ClassBasedFrequencyShaping 5.1 - CbfsClassSelection")
                    ,
                    new [] {
                    			Automatic = new CommandInput_CbfsClassSelectionStep_5_1(0,"Automatic")
							,
					     
                    			SiQ_Relax = new CommandInput_CbfsClassSelectionStep_5_1(1,"SiQ Relax")
                    			,
					     
                    			SiN_Challenging = new CommandInput_CbfsClassSelectionStep_5_1(2,"SiN Challenging")
                    			,
					     
                    			Noise = new CommandInput_CbfsClassSelectionStep_5_1(3,"Noise")
                    			,
					     
                    			Music = new CommandInput_CbfsClassSelectionStep_5_1(4,"Music")
                    			,
					     
                    			Car = new CommandInput_CbfsClassSelectionStep_5_1(5,"Car")
                    			,
					     
                    			Quiet = new CommandInput_CbfsClassSelectionStep_5_1(6,"Quiet")
                    			}
                    
                    );
            }

            /// <summary>
            /// Private and sealed, so the eight instances built in the static constructor are the
            /// only ones.
            /// </summary>
            private CommandInput_CbfsClassSelectionStep_5_1(int id, string name) : base(id, name)
            {
			}		
		}
		
		/// <summary>
		/// An empty public constructor. Creating an instance of the outer class does not run any
		/// nested type's static constructor. Each nested type builds its values only when its own
		/// static members are first used.
		/// </summary>
		public ClassBasedFrequencyShaping()
		{			
		}            
}

}
