/*
 * Defines the closed set of values for one MicMode 3.0 setting as shared objects. A nested sealed
 * class has a static constructor that builds one instance per raw id (-1 and 0 through 127),
 * stores each in a named static field and passes all of them to a Steps collection in a single
 * call. Callers either use a named field directly or turn a raw id or an exact name string into an
 * instance through the two explicit conversions, which only forward to Steps. The static
 * constructor runs before any static member is touched, so every field and Steps are filled before
 * either path is used.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiConfiguration
{
   public partial class MicMode
   {
      /// <summary>
      /// This is one selectable level of the AmixerSpatialomni setting for MicMode 3.0. The
      /// constructor is private, so the 129 instances built in the static constructor are the only
      /// ones that exist. The ids follow the raw 7-bit device encoding, not numeric order.
      /// </summary>
      public sealed class AmixerSpatialomniStep_3_0 : Step
      {
          /// <summary>
          /// Steps
          /// </summary>
          public static readonly Steps<AmixerSpatialomniStep_3_0> Steps;

          /// <summary>
          /// This stands for a level that is not known. It is a real instance with id -1, not null.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 UnknownStepValue;
          /// <summary>
          /// Ids 0 to 63 are the non-negative levels, from 0.0 to 63/32 = 1.96875 in steps of 1/32.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _0_000000;
          /// <summary>
          /// Holds id 1, the smallest positive step: 1 × 1/32 = 0.03125. Like every field here it
          /// has no initializer. It gets its value only from the assignment inside the Steps
          /// argument list in the static constructor, the only place a static readonly field may be
          /// set, so adding a level needs both a field and an entry there.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _0_031250;
          /// <summary>
          /// Id 2 gives 2/32 = 0.0625. Six decimals in each name are always enough: a multiple of
          /// 1/32 never has more than five decimal places, so the sixth digit is 0 and the text is
          /// exact, not rounded.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _0_062500;
          /// <summary>
          /// Id 3 gives 3/32 = 0.09375. All instances are created while the arguments to the Steps
          /// constructor are evaluated, left to right starting with id -1, so the private
          /// constructor and its base call run while Steps is still null and cannot look anything
          /// up through it.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _0_093750;
          /// <summary>
          /// Id 4 gives 4/32 = 0.125. The leading underscore in this and every other non-negative
          /// field name is needed because a C# identifier cannot start with a digit; the name
          /// string for it, "0.125000", has no underscore.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _0_125000;
          public static readonly AmixerSpatialomniStep_3_0 _0_156250;
          public static readonly AmixerSpatialomniStep_3_0 _0_187500;
          public static readonly AmixerSpatialomniStep_3_0 _0_218750;
          /// <summary>
          /// Id 8 gives 8/32 = 0.25. In 7-bit binary that is 0001000; the top bit is clear, so the
          /// id is read as positive and used unchanged.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _0_250000;
          public static readonly AmixerSpatialomniStep_3_0 _0_281250;
          public static readonly AmixerSpatialomniStep_3_0 _0_312500;
          public static readonly AmixerSpatialomniStep_3_0 _0_343750;
          /// <summary>
          /// Id 12 gives 12/32 = 0.375, binary 0001100.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _0_375000;
          public static readonly AmixerSpatialomniStep_3_0 _0_406250;
          public static readonly AmixerSpatialomniStep_3_0 _0_437500;
          public static readonly AmixerSpatialomniStep_3_0 _0_468750;
          /// <summary>
          /// Id 16 gives 16/32 = 0.5. Its negative counterpart, Minus0_500000, has id 112, and 16 +
          /// 112 = 128: for any id k from 1 to 63, the level with the opposite sign has id 128 − k.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _0_500000;
          public static readonly AmixerSpatialomniStep_3_0 _0_531250;
          public static readonly AmixerSpatialomniStep_3_0 _0_562500;
          public static readonly AmixerSpatialomniStep_3_0 _0_593750;
          /// <summary>
          /// Id 20 gives 20/32 = 0.625. To go from a value back to its id, multiply by 32: 0.625 ×
          /// 32 = 20, and since that is not negative it is already the id.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _0_625000;
          public static readonly AmixerSpatialomniStep_3_0 _0_656250;
          public static readonly AmixerSpatialomniStep_3_0 _0_687500;
          public static readonly AmixerSpatialomniStep_3_0 _0_718750;
          /// <summary>
          /// Id 24 gives 24/32 = 0.75, the opposite of Minus0_750000 at 128 − 24 = 104.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _0_750000;
          public static readonly AmixerSpatialomniStep_3_0 _0_781250;
          public static readonly AmixerSpatialomniStep_3_0 _0_812500;
          public static readonly AmixerSpatialomniStep_3_0 _0_843750;
          public static readonly AmixerSpatialomniStep_3_0 _0_875000;
          public static readonly AmixerSpatialomniStep_3_0 _0_906250;
          public static readonly AmixerSpatialomniStep_3_0 _0_937500;
          /// <summary>
          /// Id 31 gives 31/32 = 0.96875, the last level below 1.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _0_968750;
          /// <summary>
          /// Id 32 gives 32/32 = 1.0, binary 0100000, halfway through the positive ids; the ids
          /// from here to 63 cover 1.0 to 1.96875.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _1_000000;
          public static readonly AmixerSpatialomniStep_3_0 _1_031250;
          public static readonly AmixerSpatialomniStep_3_0 _1_062500;
          public static readonly AmixerSpatialomniStep_3_0 _1_093750;
          public static readonly AmixerSpatialomniStep_3_0 _1_125000;
          public static readonly AmixerSpatialomniStep_3_0 _1_156250;
          public static readonly AmixerSpatialomniStep_3_0 _1_187500;
          public static readonly AmixerSpatialomniStep_3_0 _1_218750;
          /// <summary>
          /// Id 40 gives 1.25: 32 steps of 1/32 for the whole part plus 8 for the quarter.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _1_250000;
          public static readonly AmixerSpatialomniStep_3_0 _1_281250;
          public static readonly AmixerSpatialomniStep_3_0 _1_312500;
          public static readonly AmixerSpatialomniStep_3_0 _1_343750;
          public static readonly AmixerSpatialomniStep_3_0 _1_375000;
          public static readonly AmixerSpatialomniStep_3_0 _1_406250;
          public static readonly AmixerSpatialomniStep_3_0 _1_437500;
          public static readonly AmixerSpatialomniStep_3_0 _1_468750;
          /// <summary>
          /// Id 48 gives 48/32 = 1.5; its opposite, Minus1_500000, has id 128 − 48 = 80.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _1_500000;
          public static readonly AmixerSpatialomniStep_3_0 _1_531250;
          public static readonly AmixerSpatialomniStep_3_0 _1_562500;
          public static readonly AmixerSpatialomniStep_3_0 _1_593750;
          public static readonly AmixerSpatialomniStep_3_0 _1_625000;
          public static readonly AmixerSpatialomniStep_3_0 _1_656250;
          public static readonly AmixerSpatialomniStep_3_0 _1_687500;
          public static readonly AmixerSpatialomniStep_3_0 _1_718750;
          /// <summary>
          /// Id 56 gives 56/32 = 1.75.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _1_750000;
          public static readonly AmixerSpatialomniStep_3_0 _1_781250;
          public static readonly AmixerSpatialomniStep_3_0 _1_812500;
          public static readonly AmixerSpatialomniStep_3_0 _1_843750;
          /// <summary>
          /// Id 60 gives 60/32 = 1.875.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _1_875000;
          public static readonly AmixerSpatialomniStep_3_0 _1_906250;
          public static readonly AmixerSpatialomniStep_3_0 _1_937500;
          /// <summary>
          /// Id 63, binary 0111111, is the largest id with the top bit clear and gives 63/32 =
          /// 1.96875. Adding one to the id does not give a slightly higher level: id 64 sets the
          /// top bit and jumps to the lowest level, −2.0. Stepping or comparing ids as plain
          /// numbers therefore does not step or compare the levels.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 _1_968750;
          /// <summary>
          /// Ids 64 to 127 are the negative levels. The most negative value, -2.0, has the lowest
          /// of these ids (64), and the value rises by 1/32 per id up to -0.03125 at id 127.
          /// Sorting by id therefore does not sort by value.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus2_000000;
          /// <summary>
          /// Id 65 is read as 65 − 128 = −63, so −63/32 = −1.96875, the exact negative of _1_968750
          /// at id 63. The word Minus appears in the field name because a minus sign cannot be part
          /// of a C# identifier; the name string keeps the real sign, "-1.968750".
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus1_968750;
          /// <summary>
          /// Id 66 gives (66 − 128)/32 = −62/32 = −1.9375. The 128 − k pairing for opposite signs
          /// has two ends with no partner: zero at id 0 would need id 128, which is outside the
          /// range, and −2.0 at id 64 maps back onto 64 itself.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus1_937500;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_906250;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_875000;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_843750;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_812500;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_781250;
          /// <summary>
          /// Id 72 gives −56/32 = −1.75; in binary it is 1001000, and the set top bit marks it
          /// negative.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus1_750000;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_718750;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_687500;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_656250;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_625000;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_593750;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_562500;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_531250;
          /// <summary>
          /// Id 80 gives (80 − 128)/32 = −48/32 = −1.5, the partner of _1_500000 at id 48.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus1_500000;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_468750;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_437500;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_406250;
          /// <summary>
          /// Id 84 gives (84 − 128)/32 = −44/32 = −1.375.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus1_375000;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_343750;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_312500;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_281250;
          /// <summary>
          /// Id 88 gives −40/32 = −1.25, the negative of _1_250000 at id 40.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus1_250000;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_218750;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_187500;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_156250;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_125000;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_093750;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_062500;
          public static readonly AmixerSpatialomniStep_3_0 Minus1_031250;
          /// <summary>
          /// Id 96, binary 1100000, gives (96 − 128)/32 = −1.0. Ids 96 to 127 hold every level from
          /// −1.0 up to just below zero: 32 ids for a span of 1.0.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus1_000000;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_968750;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_937500;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_906250;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_875000;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_843750;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_812500;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_781250;
          /// <summary>
          /// Id 104 gives −24/32 = −0.75. Going from the value to the id: −0.75 × 32 = −24, and a
          /// negative count has 128 added, so −24 + 128 = 104.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus0_750000;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_718750;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_687500;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_656250;
          /// <summary>
          /// Id 108 gives −20/32 = −0.625, the negative of _0_625000 at id 20.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus0_625000;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_593750;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_562500;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_531250;
          /// <summary>
          /// Id 112, binary 1110000, gives −16/32 = −0.5; its positive counterpart is _0_500000 at
          /// 128 − 112 = 16.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus0_500000;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_468750;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_437500;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_406250;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_375000;
          /// <summary>
          /// Id 117 gives −11/32 = −0.34375.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus0_343750;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_312500;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_281250;
          /// <summary>
          /// Id 120 gives −8/32 = −0.25.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus0_250000;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_218750;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_187500;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_156250;
          /// <summary>
          /// Id 124 gives −4/32 = −0.125.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus0_125000;
          public static readonly AmixerSpatialomniStep_3_0 Minus0_093750;
          /// <summary>
          /// Id 126 gives (126 − 128)/32 = −2/32 = −0.0625. Only id 127, the next field, is closer
          /// to zero. After it the raw ids wrap to 0, so in id order zero follows −0.03125 the same
          /// way −2.0 follows 1.96875.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus0_062500;
          /// <summary>
          /// There is no field for +2.0. The 7-bit range stops at 63/32, so the top of the range is
          /// asymmetric around zero.
          /// </summary>
          public static readonly AmixerSpatialomniStep_3_0 Minus0_031250;
          /// <summary>
          /// AmixerSpatialomniStep_3_0 constructor
          /// </summary>
          private AmixerSpatialomniStep_3_0(int id, string name) : base(id, name)
          {
          }
          /// <summary>
          /// This maps a raw id from 0..127, or -1, to its shared instance.
          /// </summary>
          public static explicit operator AmixerSpatialomniStep_3_0(int id)
         {
            // The lookup goes through Steps. What it returns for an id outside the table is
            // decided there, not here.
            return Steps.GetStepByID(id);
         }
          /// <summary>
          /// The name must match the text exactly as written in the table, such as "0.500000" or
          /// "-1.250000". A value written another way, such as "0.5", is a different string.
          /// </summary>
          public static explicit operator AmixerSpatialomniStep_3_0(string name)
         {
            // As with ids, what happens for an unmatched or null name is decided by
            // Steps.GetStepByName.
            return Steps.GetStepByName(name);
         }
         /// <summary>
         /// This runs once, before the first use of any static member, so both conversion operators
         /// always see a filled Steps.
         /// </summary>
         static AmixerSpatialomniStep_3_0()
         {
            // Ids 0..127 hold a 7-bit two's complement count of 1/32 steps. Ids below 64 are taken
            // as is, and higher ids have 128 subtracted, so value = (id < 64 ? id : id - 128) /
            // 32. For example, id 40 gives 40/32 = 1.25, id 64 gives (64-128)/32 = -2.0, and id 97
            // gives -31/32 = -0.96875. Each name is that value written with six decimals, so the
            // id, the field name and the text must change together.
            Steps = new Steps<AmixerSpatialomniStep_3_0>(UnknownStepValue = new AmixerSpatialomniStep_3_0( -1, "UnknownStepValue - MicMode 3.0 - AmixerSpatialomni" ),
               _0_000000 = new AmixerSpatialomniStep_3_0( 0, "0.000000" ),
               _0_031250 = new AmixerSpatialomniStep_3_0( 1, "0.031250" ),
               _0_062500 = new AmixerSpatialomniStep_3_0( 2, "0.062500" ),
               _0_093750 = new AmixerSpatialomniStep_3_0( 3, "0.093750" ),
               _0_125000 = new AmixerSpatialomniStep_3_0( 4, "0.125000" ),
               _0_156250 = new AmixerSpatialomniStep_3_0( 5, "0.156250" ),
               _0_187500 = new AmixerSpatialomniStep_3_0( 6, "0.187500" ),
               _0_218750 = new AmixerSpatialomniStep_3_0( 7, "0.218750" ),
               _0_250000 = new AmixerSpatialomniStep_3_0( 8, "0.250000" ),
               _0_281250 = new AmixerSpatialomniStep_3_0( 9, "0.281250" ),
               _0_312500 = new AmixerSpatialomniStep_3_0( 10, "0.312500" ),
               _0_343750 = new AmixerSpatialomniStep_3_0( 11, "0.343750" ),
               _0_375000 = new AmixerSpatialomniStep_3_0( 12, "0.375000" ),
               _0_406250 = new AmixerSpatialomniStep_3_0( 13, "0.406250" ),
               _0_437500 = new AmixerSpatialomniStep_3_0( 14, "0.437500" ),
               _0_468750 = new AmixerSpatialomniStep_3_0( 15, "0.468750" ),
               _0_500000 = new AmixerSpatialomniStep_3_0( 16, "0.500000" ),
               _0_531250 = new AmixerSpatialomniStep_3_0( 17, "0.531250" ),
               _0_562500 = new AmixerSpatialomniStep_3_0( 18, "0.562500" ),
               _0_593750 = new AmixerSpatialomniStep_3_0( 19, "0.593750" ),
               _0_625000 = new AmixerSpatialomniStep_3_0( 20, "0.625000" ),
               _0_656250 = new AmixerSpatialomniStep_3_0( 21, "0.656250" ),
               _0_687500 = new AmixerSpatialomniStep_3_0( 22, "0.687500" ),
               _0_718750 = new AmixerSpatialomniStep_3_0( 23, "0.718750" ),
               _0_750000 = new AmixerSpatialomniStep_3_0( 24, "0.750000" ),
               _0_781250 = new AmixerSpatialomniStep_3_0( 25, "0.781250" ),
               _0_812500 = new AmixerSpatialomniStep_3_0( 26, "0.812500" ),
               _0_843750 = new AmixerSpatialomniStep_3_0( 27, "0.843750" ),
               _0_875000 = new AmixerSpatialomniStep_3_0( 28, "0.875000" ),
               _0_906250 = new AmixerSpatialomniStep_3_0( 29, "0.906250" ),
               _0_937500 = new AmixerSpatialomniStep_3_0( 30, "0.937500" ),
               _0_968750 = new AmixerSpatialomniStep_3_0( 31, "0.968750" ),
               _1_000000 = new AmixerSpatialomniStep_3_0( 32, "1.000000" ),
               _1_031250 = new AmixerSpatialomniStep_3_0( 33, "1.031250" ),
               _1_062500 = new AmixerSpatialomniStep_3_0( 34, "1.062500" ),
               _1_093750 = new AmixerSpatialomniStep_3_0( 35, "1.093750" ),
               _1_125000 = new AmixerSpatialomniStep_3_0( 36, "1.125000" ),
               _1_156250 = new AmixerSpatialomniStep_3_0( 37, "1.156250" ),
               _1_187500 = new AmixerSpatialomniStep_3_0( 38, "1.187500" ),
               _1_218750 = new AmixerSpatialomniStep_3_0( 39, "1.218750" ),
               _1_250000 = new AmixerSpatialomniStep_3_0( 40, "1.250000" ),
               _1_281250 = new AmixerSpatialomniStep_3_0( 41, "1.281250" ),
               _1_312500 = new AmixerSpatialomniStep_3_0( 42, "1.312500" ),
               _1_343750 = new AmixerSpatialomniStep_3_0( 43, "1.343750" ),
               _1_375000 = new AmixerSpatialomniStep_3_0( 44, "1.375000" ),
               _1_406250 = new AmixerSpatialomniStep_3_0( 45, "1.406250" ),
               _1_437500 = new AmixerSpatialomniStep_3_0( 46, "1.437500" ),
               _1_468750 = new AmixerSpatialomniStep_3_0( 47, "1.468750" ),
               _1_500000 = new AmixerSpatialomniStep_3_0( 48, "1.500000" ),
               _1_531250 = new AmixerSpatialomniStep_3_0( 49, "1.531250" ),
               _1_562500 = new AmixerSpatialomniStep_3_0( 50, "1.562500" ),
               _1_593750 = new AmixerSpatialomniStep_3_0( 51, "1.593750" ),
               _1_625000 = new AmixerSpatialomniStep_3_0( 52, "1.625000" ),
               _1_656250 = new AmixerSpatialomniStep_3_0( 53, "1.656250" ),
               _1_687500 = new AmixerSpatialomniStep_3_0( 54, "1.687500" ),
               _1_718750 = new AmixerSpatialomniStep_3_0( 55, "1.718750" ),
               _1_750000 = new AmixerSpatialomniStep_3_0( 56, "1.750000" ),
               _1_781250 = new AmixerSpatialomniStep_3_0( 57, "1.781250" ),
               _1_812500 = new AmixerSpatialomniStep_3_0( 58, "1.812500" ),
               _1_843750 = new AmixerSpatialomniStep_3_0( 59, "1.843750" ),
               _1_875000 = new AmixerSpatialomniStep_3_0( 60, "1.875000" ),
               _1_906250 = new AmixerSpatialomniStep_3_0( 61, "1.906250" ),
               _1_937500 = new AmixerSpatialomniStep_3_0( 62, "1.937500" ),
               _1_968750 = new AmixerSpatialomniStep_3_0( 63, "1.968750" ),
               Minus2_000000 = new AmixerSpatialomniStep_3_0( 64, "-2.000000" ),
               Minus1_968750 = new AmixerSpatialomniStep_3_0( 65, "-1.968750" ),
               Minus1_937500 = new AmixerSpatialomniStep_3_0( 66, "-1.937500" ),
               Minus1_906250 = new AmixerSpatialomniStep_3_0( 67, "-1.906250" ),
               Minus1_875000 = new AmixerSpatialomniStep_3_0( 68, "-1.875000" ),
               Minus1_843750 = new AmixerSpatialomniStep_3_0( 69, "-1.843750" ),
               Minus1_812500 = new AmixerSpatialomniStep_3_0( 70, "-1.812500" ),
               Minus1_781250 = new AmixerSpatialomniStep_3_0( 71, "-1.781250" ),
               Minus1_750000 = new AmixerSpatialomniStep_3_0( 72, "-1.750000" ),
               Minus1_718750 = new AmixerSpatialomniStep_3_0( 73, "-1.718750" ),
               Minus1_687500 = new AmixerSpatialomniStep_3_0( 74, "-1.687500" ),
               Minus1_656250 = new AmixerSpatialomniStep_3_0( 75, "-1.656250" ),
               Minus1_625000 = new AmixerSpatialomniStep_3_0( 76, "-1.625000" ),
               Minus1_593750 = new AmixerSpatialomniStep_3_0( 77, "-1.593750" ),
               Minus1_562500 = new AmixerSpatialomniStep_3_0( 78, "-1.562500" ),
               Minus1_531250 = new AmixerSpatialomniStep_3_0( 79, "-1.531250" ),
               Minus1_500000 = new AmixerSpatialomniStep_3_0( 80, "-1.500000" ),
               Minus1_468750 = new AmixerSpatialomniStep_3_0( 81, "-1.468750" ),
               Minus1_437500 = new AmixerSpatialomniStep_3_0( 82, "-1.437500" ),
               Minus1_406250 = new AmixerSpatialomniStep_3_0( 83, "-1.406250" ),
               Minus1_375000 = new AmixerSpatialomniStep_3_0( 84, "-1.375000" ),
               Minus1_343750 = new AmixerSpatialomniStep_3_0( 85, "-1.343750" ),
               Minus1_312500 = new AmixerSpatialomniStep_3_0( 86, "-1.312500" ),
               Minus1_281250 = new AmixerSpatialomniStep_3_0( 87, "-1.281250" ),
               Minus1_250000 = new AmixerSpatialomniStep_3_0( 88, "-1.250000" ),
               Minus1_218750 = new AmixerSpatialomniStep_3_0( 89, "-1.218750" ),
               Minus1_187500 = new AmixerSpatialomniStep_3_0( 90, "-1.187500" ),
               Minus1_156250 = new AmixerSpatialomniStep_3_0( 91, "-1.156250" ),
               Minus1_125000 = new AmixerSpatialomniStep_3_0( 92, "-1.125000" ),
               Minus1_093750 = new AmixerSpatialomniStep_3_0( 93, "-1.093750" ),
               Minus1_062500 = new AmixerSpatialomniStep_3_0( 94, "-1.062500" ),
               Minus1_031250 = new AmixerSpatialomniStep_3_0( 95, "-1.031250" ),
               Minus1_000000 = new AmixerSpatialomniStep_3_0( 96, "-1.000000" ),
               Minus0_968750 = new AmixerSpatialomniStep_3_0( 97, "-0.968750" ),
               Minus0_937500 = new AmixerSpatialomniStep_3_0( 98, "-0.937500" ),
               Minus0_906250 = new AmixerSpatialomniStep_3_0( 99, "-0.906250" ),
               Minus0_875000 = new AmixerSpatialomniStep_3_0( 100, "-0.875000" ),
               Minus0_843750 = new AmixerSpatialomniStep_3_0( 101, "-0.843750" ),
               Minus0_812500 = new AmixerSpatialomniStep_3_0( 102, "-0.812500" ),
               Minus0_781250 = new AmixerSpatialomniStep_3_0( 103, "-0.781250" ),
               Minus0_750000 = new AmixerSpatialomniStep_3_0( 104, "-0.750000" ),
               Minus0_718750 = new AmixerSpatialomniStep_3_0( 105, "-0.718750" ),
               Minus0_687500 = new AmixerSpatialomniStep_3_0( 106, "-0.687500" ),
               Minus0_656250 = new AmixerSpatialomniStep_3_0( 107, "-0.656250" ),
               Minus0_625000 = new AmixerSpatialomniStep_3_0( 108, "-0.625000" ),
               Minus0_593750 = new AmixerSpatialomniStep_3_0( 109, "-0.593750" ),
               Minus0_562500 = new AmixerSpatialomniStep_3_0( 110, "-0.562500" ),
               Minus0_531250 = new AmixerSpatialomniStep_3_0( 111, "-0.531250" ),
               Minus0_500000 = new AmixerSpatialomniStep_3_0( 112, "-0.500000" ),
               Minus0_468750 = new AmixerSpatialomniStep_3_0( 113, "-0.468750" ),
               Minus0_437500 = new AmixerSpatialomniStep_3_0( 114, "-0.437500" ),
               Minus0_406250 = new AmixerSpatialomniStep_3_0( 115, "-0.406250" ),
               Minus0_375000 = new AmixerSpatialomniStep_3_0( 116, "-0.375000" ),
               Minus0_343750 = new AmixerSpatialomniStep_3_0( 117, "-0.343750" ),
               Minus0_312500 = new AmixerSpatialomniStep_3_0( 118, "-0.312500" ),
               Minus0_281250 = new AmixerSpatialomniStep_3_0( 119, "-0.281250" ),
               Minus0_250000 = new AmixerSpatialomniStep_3_0( 120, "-0.250000" ),
               Minus0_218750 = new AmixerSpatialomniStep_3_0( 121, "-0.218750" ),
               Minus0_187500 = new AmixerSpatialomniStep_3_0( 122, "-0.187500" ),
               Minus0_156250 = new AmixerSpatialomniStep_3_0( 123, "-0.156250" ),
               Minus0_125000 = new AmixerSpatialomniStep_3_0( 124, "-0.125000" ),
               Minus0_093750 = new AmixerSpatialomniStep_3_0( 125, "-0.093750" ),
               Minus0_062500 = new AmixerSpatialomniStep_3_0( 126, "-0.062500" ),
               Minus0_031250 = new AmixerSpatialomniStep_3_0( 127, "-0.031250" )
             );
         }
      }
   }
}
