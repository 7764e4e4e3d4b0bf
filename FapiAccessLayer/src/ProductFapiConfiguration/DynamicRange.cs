using System.Resources;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Parameters that contain information about the required dynamic range. This group provides context information like offsets.
    /// </summary>
    public class DynamicRange
    {
        /// <summary>
        /// AccessLayer
        /// </summary>
        public DynamicRange()
        {
        }

        /// <summary>
        /// type of step
        /// </summary>
        public sealed class DynamicRangeShiftDcOffsetFineAdjustStep_1_1 : Step
        {

            /// <summary>
            /// Sentinel with id -1. Every real id lies from 0 to 15, so -1 cannot collide with a
            /// real step.
            /// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 UnknownStepValue;

            /// <summary>
			/// 0
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 _0;

            /// <summary>
			/// +1
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 _1;

            /// <summary>
			/// +2
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 _2;

            /// <summary>
			/// +3
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 _3;

            /// <summary>
			/// +4
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 _4;

            /// <summary>
			/// +5
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 _5;

            /// <summary>
			/// +6
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 _6;

            /// <summary>
			/// +7
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 _7;

            /// <summary>
			/// -8
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 Minus8;

            /// <summary>
			/// -7
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 Minus7;

            /// <summary>
			/// -6
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 Minus6;

            /// <summary>
			/// -5
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 Minus5;

            /// <summary>
			/// -4
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 Minus4;

            /// <summary>
			/// -3
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 Minus3;

            /// <summary>
			/// -2
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 Minus2;

            /// <summary>
			/// -1
			/// </summary>
            public static readonly DynamicRangeShiftDcOffsetFineAdjustStep_1_1 Minus1;


            /// <summary>
			/// all steps of this rule
			/// </summary>
            public static readonly Steps<DynamicRangeShiftDcOffsetFineAdjustStep_1_1> Steps;

            /// <summary>
            /// Search for a step by the given ID
            /// </summary>			
            /// <param name="id">the requested id</param>
            /// <returns>if present the requested step</returns>
            public static explicit operator DynamicRangeShiftDcOffsetFineAdjustStep_1_1(int id)
            {
                // The id is the raw code, not the signed offset. Ids 0 to 7 stand for 0 to +7, and
                // ids 8 to 15 stand for -8 to -1, so the offset is id when id < 8 and id - 16
                // otherwise. For example, id 12 gives 12 - 16 = -4, and id 15 gives -1. Asking for
                // id -4 does not return Minus4.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Search for a step by the given name
            /// </summary>
            /// <param name="name">the requested name</param>
            /// <returns>if present the requested step</returns>
            public static explicit operator DynamicRangeShiftDcOffsetFineAdjustStep_1_1(string name)
            {
                // The names carry their sign, "+3" and "-3". The name for zero is "0" with no
                // sign, so "+0" or "3" does not match a step. Field names such as _3 and Minus3
                // are not step names.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Initialization of all steps
            /// </summary>
            static DynamicRangeShiftDcOffsetFineAdjustStep_1_1()
            {
                // The ids run 0 to 15 in ascending order, while the offsets run 0 to +7 and then
                // -8 to -1. This is the order of a 4-bit two's-complement code, so the list is not
                // sorted by offset. Adding a step means extending past 15, which changes that
                // width.
                Steps = new Steps<DynamicRangeShiftDcOffsetFineAdjustStep_1_1>
                (
                    UnknownStepValue = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(-1, "UnknownStepValue - DynamicRange 1.1 - DynamicRangeShiftDcOffsetFineAdjust")
                    ,
                    _0 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(0, "0") //0
                    ,
                    _1 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(1, "+1") //+1
                    ,
                    _2 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(2, "+2") //+2
                    ,
                    _3 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(3, "+3") //+3
                    ,
                    _4 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(4, "+4") //+4
                    ,
                    _5 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(5, "+5") //+5
                    ,
                    _6 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(6, "+6") //+6
                    ,
                    _7 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(7, "+7") //+7
                    ,
                    Minus8 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(8, "-8") //-8
                    ,
                    Minus7 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(9, "-7") //-7
                    ,
                    Minus6 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(10, "-6") //-6
                    ,
                    Minus5 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(11, "-5") //-5
                    ,
                    Minus4 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(12, "-4") //-4
                    ,
                    Minus3 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(13, "-3") //-3
                    ,
                    Minus2 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(14, "-2") //-2
                    ,
                    Minus1 = new DynamicRangeShiftDcOffsetFineAdjustStep_1_1(15, "-1") //-1

                );
           }


            /// <summary>
            /// Ctor
            /// </summary>
			/// <param name="id">associated id</param>
            /// <param name="name">name of the step</param>
            private DynamicRangeShiftDcOffsetFineAdjustStep_1_1(int id, string name) : base(id, name)
            {
            }

        }


        /// <summary>
        /// type of step
        /// </summary>
        public sealed class DynamicRangeShiftInputCompressionForTestDisableStep_1_1 : Step
        {

            /// <summary>
            /// Sentinel with id -1, named after the module, the version and the rule.
            /// </summary>
            public static readonly DynamicRangeShiftInputCompressionForTestDisableStep_1_1 UnknownStepValue;

            /// <summary>
			/// Enabled
			/// </summary>
            public static readonly DynamicRangeShiftInputCompressionForTestDisableStep_1_1 Enabled;

            /// <summary>
			/// Disabled
			/// </summary>
            public static readonly DynamicRangeShiftInputCompressionForTestDisableStep_1_1 Disabled;


            /// <summary>
			/// all steps of this rule
			/// </summary>
            public static readonly Steps<DynamicRangeShiftInputCompressionForTestDisableStep_1_1> Steps;

            /// <summary>
            /// Search for a step by the given ID
            /// </summary>			
            /// <param name="id">the requested id</param>
            /// <returns>if present the requested step</returns>
            public static explicit operator DynamicRangeShiftInputCompressionForTestDisableStep_1_1(int id)
            {
                // Valid ids are 0, for Enabled, and 1, for Disabled. This is not a boolean flag;
                // note the order, where 0 is Enabled.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Search for a step by the given name
            /// </summary>
            /// <param name="name">the requested name</param>
            /// <returns>if present the requested step</returns>
            public static explicit operator DynamicRangeShiftInputCompressionForTestDisableStep_1_1(string name)
            {
                // The names are "Enabled" and "Disabled", matched as written here.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Initialization of all steps
            /// </summary>
            static DynamicRangeShiftInputCompressionForTestDisableStep_1_1()
            {
                // Enabled is 0 and Disabled is 1. The rule's name ends in Disable, but the zero
                // code still means Enabled.
                Steps = new Steps<DynamicRangeShiftInputCompressionForTestDisableStep_1_1>
                (
                    UnknownStepValue = new DynamicRangeShiftInputCompressionForTestDisableStep_1_1(-1, "UnknownStepValue - DynamicRange 1.1 - DynamicRangeShiftInputCompressionForTestDisable")
                    ,
                    Enabled = new DynamicRangeShiftInputCompressionForTestDisableStep_1_1(0, "Enabled") //Enabled
                    ,
                    Disabled = new DynamicRangeShiftInputCompressionForTestDisableStep_1_1(1, "Disabled") //Disabled

                );
           }


            /// <summary>
            /// Ctor
            /// </summary>
			/// <param name="id">associated id</param>
            /// <param name="name">name of the step</param>
            private DynamicRangeShiftInputCompressionForTestDisableStep_1_1(int id, string name) : base(id, name)
            {
            }

        }


        /// <summary>
        /// type of step
        /// </summary>
        public sealed class DynamicRangeShiftInputCompressionForTestDisableStep_3_0 : Step
        {

            /// <summary>
            /// This sentinel names version 3.0, which separates it from the 1.1 sentinel of the
            /// same rule.
            /// </summary>
            public static readonly DynamicRangeShiftInputCompressionForTestDisableStep_3_0 UnknownStepValue;

            /// <summary>
			/// Enabled
			/// </summary>
            public static readonly DynamicRangeShiftInputCompressionForTestDisableStep_3_0 Enabled;

            /// <summary>
			/// Disabled
			/// </summary>
            public static readonly DynamicRangeShiftInputCompressionForTestDisableStep_3_0 Disabled;


            /// <summary>
			/// all steps of this rule
			/// </summary>
            public static readonly Steps<DynamicRangeShiftInputCompressionForTestDisableStep_3_0> Steps;

            /// <summary>
            /// Search for a step by the given ID
            /// </summary>			
            /// <param name="id">the requested id</param>
            /// <returns>if present the requested step</returns>
            public static explicit operator DynamicRangeShiftInputCompressionForTestDisableStep_3_0(int id)
            {
                // The 3.0 set matches 1.1 in ids and names, but the types differ. Convert between
                // versions by id or name; a step of one version cannot be cast to the other.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Search for a step by the given name
            /// </summary>
            /// <param name="name">the requested name</param>
            /// <returns>if present the requested step</returns>
            public static explicit operator DynamicRangeShiftInputCompressionForTestDisableStep_3_0(string name)
            {
                // The names match those in version 1.1.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// Initialization of all steps
            /// </summary>
            static DynamicRangeShiftInputCompressionForTestDisableStep_3_0()
            {
                // Keep these in step with version 1.1 unless the versions are meant to diverge.
                // Both currently map 0 to Enabled and 1 to Disabled.
                Steps = new Steps<DynamicRangeShiftInputCompressionForTestDisableStep_3_0>
                (
                    UnknownStepValue = new DynamicRangeShiftInputCompressionForTestDisableStep_3_0(-1, "UnknownStepValue - DynamicRange 3.0 - DynamicRangeShiftInputCompressionForTestDisable")
                    ,
                    Enabled = new DynamicRangeShiftInputCompressionForTestDisableStep_3_0(0, "Enabled") //Enabled
                    ,
                    Disabled = new DynamicRangeShiftInputCompressionForTestDisableStep_3_0(1, "Disabled") //Disabled

                );
           }


            /// <summary>
            /// Ctor
            /// </summary>
			/// <param name="id">associated id</param>
            /// <param name="name">name of the step</param>
            private DynamicRangeShiftInputCompressionForTestDisableStep_3_0(int id, string name) : base(id, name)
            {
            }

        }


    }
}
