/*
 * Defines fixed sets of named integer steps for channel gain settings, with one sealed Step
 * subclass per setting in a 3.1 block and a matching 3.3 block. Each subclass creates its
 * instances once as static readonly fields. It then gathers them, together with a separate unknown
 * marker, into a Steps<T> table, and offers explicit casts from an Int32 id or a String name that
 * both go through that table. Because C# runs static initializers in declaration order, each table
 * is built only after all of its instances exist. Private constructors stop outside code from
 * adding instances, and the 3.1 and 3.3 types carry the same ids and names yet remain distinct,
 * unrelated types.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration
{
   /// <summary>
   /// The outer class has no fields or methods of its own and only groups the nested step types, so
   /// callers reach them as ChannelGain.BroadbandGainStep_3_1 and so on. Its twelve nested types
   /// form two blocks of six, and each 3.1 type has a 3.3 counterpart with the same ids and names.
   /// </summary>
   public class ChannelGain
   {
      #region Version 3.1
      /// <summary>
      /// Broadband gain steps for the 3.1 block: 64 values with ids 0 to 63, each named by the
      /// decimal text of its id. The class is sealed and its constructor is private, so no other
      /// code can create steps of this type beyond the fields declared here.
      /// </summary>
      public sealed class BroadbandGainStep_3_1 : Step
      {
         /// <summary>
         /// This marker has id -1, which lies outside 0..63, so it cannot share an id with a listed
         /// step. It goes to the Steps table as a separate first argument, not in the list of
         /// values. Its name text holds the version block and the setting, which tells it apart
         /// from the markers of the other eleven types.
         /// </summary>
         public static readonly BroadbandGainStep_3_1 UnknownStepValue = new BroadbandGainStep_3_1(-1, "UnknownStepValue - ChannelGain 3.1 - BroadbandGain");

         /// <summary>
         /// Regular steps start at id 0 and rise by one per field, and each name is the id written
         /// in decimal, so _0 is id 0 with name "0" and _37 is id 37 with name "37". A field added
         /// or renumbered here must also be placed in the Steps list below, or no lookup through
         /// the table can reach it.
         /// </summary>
         public static readonly BroadbandGainStep_3_1 _0 = new BroadbandGainStep_3_1(0, "0");
         public static readonly BroadbandGainStep_3_1 _1 = new BroadbandGainStep_3_1(1, "1");
         public static readonly BroadbandGainStep_3_1 _2 = new BroadbandGainStep_3_1(2, "2");
         public static readonly BroadbandGainStep_3_1 _3 = new BroadbandGainStep_3_1(3, "3");
         public static readonly BroadbandGainStep_3_1 _4 = new BroadbandGainStep_3_1(4, "4");
         public static readonly BroadbandGainStep_3_1 _5 = new BroadbandGainStep_3_1(5, "5");
         public static readonly BroadbandGainStep_3_1 _6 = new BroadbandGainStep_3_1(6, "6");
         public static readonly BroadbandGainStep_3_1 _7 = new BroadbandGainStep_3_1(7, "7");
         public static readonly BroadbandGainStep_3_1 _8 = new BroadbandGainStep_3_1(8, "8");
         public static readonly BroadbandGainStep_3_1 _9 = new BroadbandGainStep_3_1(9, "9");
         public static readonly BroadbandGainStep_3_1 _10 = new BroadbandGainStep_3_1(10, "10");
         public static readonly BroadbandGainStep_3_1 _11 = new BroadbandGainStep_3_1(11, "11");
         public static readonly BroadbandGainStep_3_1 _12 = new BroadbandGainStep_3_1(12, "12");
         public static readonly BroadbandGainStep_3_1 _13 = new BroadbandGainStep_3_1(13, "13");
         public static readonly BroadbandGainStep_3_1 _14 = new BroadbandGainStep_3_1(14, "14");
         public static readonly BroadbandGainStep_3_1 _15 = new BroadbandGainStep_3_1(15, "15");
         public static readonly BroadbandGainStep_3_1 _16 = new BroadbandGainStep_3_1(16, "16");
         public static readonly BroadbandGainStep_3_1 _17 = new BroadbandGainStep_3_1(17, "17");
         public static readonly BroadbandGainStep_3_1 _18 = new BroadbandGainStep_3_1(18, "18");
         public static readonly BroadbandGainStep_3_1 _19 = new BroadbandGainStep_3_1(19, "19");
         public static readonly BroadbandGainStep_3_1 _20 = new BroadbandGainStep_3_1(20, "20");
         public static readonly BroadbandGainStep_3_1 _21 = new BroadbandGainStep_3_1(21, "21");
         public static readonly BroadbandGainStep_3_1 _22 = new BroadbandGainStep_3_1(22, "22");
         public static readonly BroadbandGainStep_3_1 _23 = new BroadbandGainStep_3_1(23, "23");
         public static readonly BroadbandGainStep_3_1 _24 = new BroadbandGainStep_3_1(24, "24");
         public static readonly BroadbandGainStep_3_1 _25 = new BroadbandGainStep_3_1(25, "25");
         public static readonly BroadbandGainStep_3_1 _26 = new BroadbandGainStep_3_1(26, "26");
         public static readonly BroadbandGainStep_3_1 _27 = new BroadbandGainStep_3_1(27, "27");
         public static readonly BroadbandGainStep_3_1 _28 = new BroadbandGainStep_3_1(28, "28");
         public static readonly BroadbandGainStep_3_1 _29 = new BroadbandGainStep_3_1(29, "29");
         public static readonly BroadbandGainStep_3_1 _30 = new BroadbandGainStep_3_1(30, "30");
         public static readonly BroadbandGainStep_3_1 _31 = new BroadbandGainStep_3_1(31, "31");
         public static readonly BroadbandGainStep_3_1 _32 = new BroadbandGainStep_3_1(32, "32");
         public static readonly BroadbandGainStep_3_1 _33 = new BroadbandGainStep_3_1(33, "33");
         public static readonly BroadbandGainStep_3_1 _34 = new BroadbandGainStep_3_1(34, "34");
         public static readonly BroadbandGainStep_3_1 _35 = new BroadbandGainStep_3_1(35, "35");
         public static readonly BroadbandGainStep_3_1 _36 = new BroadbandGainStep_3_1(36, "36");
         public static readonly BroadbandGainStep_3_1 _37 = new BroadbandGainStep_3_1(37, "37");
         public static readonly BroadbandGainStep_3_1 _38 = new BroadbandGainStep_3_1(38, "38");
         public static readonly BroadbandGainStep_3_1 _39 = new BroadbandGainStep_3_1(39, "39");
         public static readonly BroadbandGainStep_3_1 _40 = new BroadbandGainStep_3_1(40, "40");
         public static readonly BroadbandGainStep_3_1 _41 = new BroadbandGainStep_3_1(41, "41");
         public static readonly BroadbandGainStep_3_1 _42 = new BroadbandGainStep_3_1(42, "42");
         public static readonly BroadbandGainStep_3_1 _43 = new BroadbandGainStep_3_1(43, "43");
         public static readonly BroadbandGainStep_3_1 _44 = new BroadbandGainStep_3_1(44, "44");
         public static readonly BroadbandGainStep_3_1 _45 = new BroadbandGainStep_3_1(45, "45");
         public static readonly BroadbandGainStep_3_1 _46 = new BroadbandGainStep_3_1(46, "46");
         public static readonly BroadbandGainStep_3_1 _47 = new BroadbandGainStep_3_1(47, "47");
         public static readonly BroadbandGainStep_3_1 _48 = new BroadbandGainStep_3_1(48, "48");
         public static readonly BroadbandGainStep_3_1 _49 = new BroadbandGainStep_3_1(49, "49");
         public static readonly BroadbandGainStep_3_1 _50 = new BroadbandGainStep_3_1(50, "50");
         public static readonly BroadbandGainStep_3_1 _51 = new BroadbandGainStep_3_1(51, "51");
         public static readonly BroadbandGainStep_3_1 _52 = new BroadbandGainStep_3_1(52, "52");
         public static readonly BroadbandGainStep_3_1 _53 = new BroadbandGainStep_3_1(53, "53");
         public static readonly BroadbandGainStep_3_1 _54 = new BroadbandGainStep_3_1(54, "54");
         public static readonly BroadbandGainStep_3_1 _55 = new BroadbandGainStep_3_1(55, "55");
         public static readonly BroadbandGainStep_3_1 _56 = new BroadbandGainStep_3_1(56, "56");
         public static readonly BroadbandGainStep_3_1 _57 = new BroadbandGainStep_3_1(57, "57");
         public static readonly BroadbandGainStep_3_1 _58 = new BroadbandGainStep_3_1(58, "58");
         public static readonly BroadbandGainStep_3_1 _59 = new BroadbandGainStep_3_1(59, "59");
         public static readonly BroadbandGainStep_3_1 _60 = new BroadbandGainStep_3_1(60, "60");
         public static readonly BroadbandGainStep_3_1 _61 = new BroadbandGainStep_3_1(61, "61");
         public static readonly BroadbandGainStep_3_1 _62 = new BroadbandGainStep_3_1(62, "62");
         /// <summary>
         /// _63 is the highest broadband gain step in this block. No instance of this type has an
         /// id above 63, and below 0 there is only the -1 marker.
         /// </summary>
         public static readonly BroadbandGainStep_3_1 _63 = new BroadbandGainStep_3_1(63, "63");

         /// <summary>
         /// This is the lookup table behind both casts. It must stay below every instance field:
         /// static initializers run top to bottom, so moving this line above _63 would hand the
         /// table null for every field not yet initialized. The 64 values are listed in id order
         /// from 0 to 63, and the unknown marker is kept apart as the first argument.
         /// </summary>
         public static readonly Steps<BroadbandGainStep_3_1> Steps = new Steps<BroadbandGainStep_3_1>(UnknownStepValue,
             _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31,
             _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63);

         /// <summary>
         /// Explicit cast from a raw id, as in (ChannelGain.BroadbandGainStep_3_1)12, which passes
         /// 12 to the table's id lookup and returns what it finds, here _12. What comes back for an
         /// id outside 0..63 is decided inside Steps&lt;T&gt;, not here. Because the conversion is
         /// explicit, an Int32 never turns into this type without a written cast.
         /// </summary>
         public static explicit operator BroadbandGainStep_3_1(Int32 id)
         {
            return Steps.GetStepByID(id);
         }
         /// <summary>
         /// Explicit cast from a name, resolved by the table's name lookup. The regular names are
         /// the decimal strings "0" to "63", so (ChannelGain.BroadbandGainStep_3_1)"12" targets the
         /// same step as the id cast with 12. How a null, empty or unmatched string is handled
         /// belongs to Steps&lt;T&gt;.
         /// </summary>
         public static explicit operator BroadbandGainStep_3_1(String name)
         {
            return Steps.GetStepByName(name);
         }

         /// <summary>
         /// The constructor is private, so the set of instances is fixed by the fields above. Id
         /// and name go straight to the Step base constructor with no checks, so nothing here
         /// rejects a duplicate id or name, and keeping both unique depends on the field list.
         /// </summary>
         private BroadbandGainStep_3_1(Int32 id, String name) : base(id, name) { }
      }
      /// <summary>
      /// Broadband gain limit steps for the 3.1 block: 128 values with ids 0 to 127, twice the span
      /// of the broadband gain steps. A limit can therefore hold an id that no gain step has. The
      /// layout is the same as above: static instances, a marker at -1, a table built last, and two
      /// explicit casts.
      /// </summary>
      public sealed class BroadbandGainLimitStep_3_1 : Step
      {
         /// <summary>
         /// Each type has its own marker, so this object and BroadbandGainStep_3_1.UnknownStepValue
         /// are different objects of unrelated types, even though both carry -1. Code that checks
         /// for the marker has to compare against the marker of the type it holds.
         /// </summary>
         public static readonly BroadbandGainLimitStep_3_1 UnknownStepValue = new BroadbandGainLimitStep_3_1(-1, "UnknownStepValue - ChannelGain 3.1 - BroadbandGainLimit");

         /// <summary>
         /// Ids and names follow the same rule as the gain steps: id n is named by the decimal text
         /// of n, from _0 through _127.
         /// </summary>
         public static readonly BroadbandGainLimitStep_3_1 _0 = new BroadbandGainLimitStep_3_1(0, "0");
         public static readonly BroadbandGainLimitStep_3_1 _1 = new BroadbandGainLimitStep_3_1(1, "1");
         public static readonly BroadbandGainLimitStep_3_1 _2 = new BroadbandGainLimitStep_3_1(2, "2");
         public static readonly BroadbandGainLimitStep_3_1 _3 = new BroadbandGainLimitStep_3_1(3, "3");
         public static readonly BroadbandGainLimitStep_3_1 _4 = new BroadbandGainLimitStep_3_1(4, "4");
         public static readonly BroadbandGainLimitStep_3_1 _5 = new BroadbandGainLimitStep_3_1(5, "5");
         public static readonly BroadbandGainLimitStep_3_1 _6 = new BroadbandGainLimitStep_3_1(6, "6");
         public static readonly BroadbandGainLimitStep_3_1 _7 = new BroadbandGainLimitStep_3_1(7, "7");
         public static readonly BroadbandGainLimitStep_3_1 _8 = new BroadbandGainLimitStep_3_1(8, "8");
         public static readonly BroadbandGainLimitStep_3_1 _9 = new BroadbandGainLimitStep_3_1(9, "9");
         public static readonly BroadbandGainLimitStep_3_1 _10 = new BroadbandGainLimitStep_3_1(10, "10");
         public static readonly BroadbandGainLimitStep_3_1 _11 = new BroadbandGainLimitStep_3_1(11, "11");
         public static readonly BroadbandGainLimitStep_3_1 _12 = new BroadbandGainLimitStep_3_1(12, "12");
         public static readonly BroadbandGainLimitStep_3_1 _13 = new BroadbandGainLimitStep_3_1(13, "13");
         public static readonly BroadbandGainLimitStep_3_1 _14 = new BroadbandGainLimitStep_3_1(14, "14");
         public static readonly BroadbandGainLimitStep_3_1 _15 = new BroadbandGainLimitStep_3_1(15, "15");
         public static readonly BroadbandGainLimitStep_3_1 _16 = new BroadbandGainLimitStep_3_1(16, "16");
         public static readonly BroadbandGainLimitStep_3_1 _17 = new BroadbandGainLimitStep_3_1(17, "17");
         public static readonly BroadbandGainLimitStep_3_1 _18 = new BroadbandGainLimitStep_3_1(18, "18");
         public static readonly BroadbandGainLimitStep_3_1 _19 = new BroadbandGainLimitStep_3_1(19, "19");
         public static readonly BroadbandGainLimitStep_3_1 _20 = new BroadbandGainLimitStep_3_1(20, "20");
         public static readonly BroadbandGainLimitStep_3_1 _21 = new BroadbandGainLimitStep_3_1(21, "21");
         public static readonly BroadbandGainLimitStep_3_1 _22 = new BroadbandGainLimitStep_3_1(22, "22");
         public static readonly BroadbandGainLimitStep_3_1 _23 = new BroadbandGainLimitStep_3_1(23, "23");
         public static readonly BroadbandGainLimitStep_3_1 _24 = new BroadbandGainLimitStep_3_1(24, "24");
         public static readonly BroadbandGainLimitStep_3_1 _25 = new BroadbandGainLimitStep_3_1(25, "25");
         public static readonly BroadbandGainLimitStep_3_1 _26 = new BroadbandGainLimitStep_3_1(26, "26");
         public static readonly BroadbandGainLimitStep_3_1 _27 = new BroadbandGainLimitStep_3_1(27, "27");
         public static readonly BroadbandGainLimitStep_3_1 _28 = new BroadbandGainLimitStep_3_1(28, "28");
         public static readonly BroadbandGainLimitStep_3_1 _29 = new BroadbandGainLimitStep_3_1(29, "29");
         public static readonly BroadbandGainLimitStep_3_1 _30 = new BroadbandGainLimitStep_3_1(30, "30");
         public static readonly BroadbandGainLimitStep_3_1 _31 = new BroadbandGainLimitStep_3_1(31, "31");
         public static readonly BroadbandGainLimitStep_3_1 _32 = new BroadbandGainLimitStep_3_1(32, "32");
         public static readonly BroadbandGainLimitStep_3_1 _33 = new BroadbandGainLimitStep_3_1(33, "33");
         public static readonly BroadbandGainLimitStep_3_1 _34 = new BroadbandGainLimitStep_3_1(34, "34");
         public static readonly BroadbandGainLimitStep_3_1 _35 = new BroadbandGainLimitStep_3_1(35, "35");
         public static readonly BroadbandGainLimitStep_3_1 _36 = new BroadbandGainLimitStep_3_1(36, "36");
         public static readonly BroadbandGainLimitStep_3_1 _37 = new BroadbandGainLimitStep_3_1(37, "37");
         public static readonly BroadbandGainLimitStep_3_1 _38 = new BroadbandGainLimitStep_3_1(38, "38");
         public static readonly BroadbandGainLimitStep_3_1 _39 = new BroadbandGainLimitStep_3_1(39, "39");
         public static readonly BroadbandGainLimitStep_3_1 _40 = new BroadbandGainLimitStep_3_1(40, "40");
         public static readonly BroadbandGainLimitStep_3_1 _41 = new BroadbandGainLimitStep_3_1(41, "41");
         public static readonly BroadbandGainLimitStep_3_1 _42 = new BroadbandGainLimitStep_3_1(42, "42");
         public static readonly BroadbandGainLimitStep_3_1 _43 = new BroadbandGainLimitStep_3_1(43, "43");
         public static readonly BroadbandGainLimitStep_3_1 _44 = new BroadbandGainLimitStep_3_1(44, "44");
         public static readonly BroadbandGainLimitStep_3_1 _45 = new BroadbandGainLimitStep_3_1(45, "45");
         public static readonly BroadbandGainLimitStep_3_1 _46 = new BroadbandGainLimitStep_3_1(46, "46");
         public static readonly BroadbandGainLimitStep_3_1 _47 = new BroadbandGainLimitStep_3_1(47, "47");
         public static readonly BroadbandGainLimitStep_3_1 _48 = new BroadbandGainLimitStep_3_1(48, "48");
         public static readonly BroadbandGainLimitStep_3_1 _49 = new BroadbandGainLimitStep_3_1(49, "49");
         public static readonly BroadbandGainLimitStep_3_1 _50 = new BroadbandGainLimitStep_3_1(50, "50");
         public static readonly BroadbandGainLimitStep_3_1 _51 = new BroadbandGainLimitStep_3_1(51, "51");
         public static readonly BroadbandGainLimitStep_3_1 _52 = new BroadbandGainLimitStep_3_1(52, "52");
         public static readonly BroadbandGainLimitStep_3_1 _53 = new BroadbandGainLimitStep_3_1(53, "53");
         public static readonly BroadbandGainLimitStep_3_1 _54 = new BroadbandGainLimitStep_3_1(54, "54");
         public static readonly BroadbandGainLimitStep_3_1 _55 = new BroadbandGainLimitStep_3_1(55, "55");
         public static readonly BroadbandGainLimitStep_3_1 _56 = new BroadbandGainLimitStep_3_1(56, "56");
         public static readonly BroadbandGainLimitStep_3_1 _57 = new BroadbandGainLimitStep_3_1(57, "57");
         public static readonly BroadbandGainLimitStep_3_1 _58 = new BroadbandGainLimitStep_3_1(58, "58");
         public static readonly BroadbandGainLimitStep_3_1 _59 = new BroadbandGainLimitStep_3_1(59, "59");
         public static readonly BroadbandGainLimitStep_3_1 _60 = new BroadbandGainLimitStep_3_1(60, "60");
         public static readonly BroadbandGainLimitStep_3_1 _61 = new BroadbandGainLimitStep_3_1(61, "61");
         public static readonly BroadbandGainLimitStep_3_1 _62 = new BroadbandGainLimitStep_3_1(62, "62");
         public static readonly BroadbandGainLimitStep_3_1 _63 = new BroadbandGainLimitStep_3_1(63, "63");
         /// <summary>
         /// Ids from 64 upward exist only in this limit type and in the physical gains types. The
         /// gain and offset types stop at _63, so an id such as 64 that resolves here has no
         /// counterpart there.
         /// </summary>
         public static readonly BroadbandGainLimitStep_3_1 _64 = new BroadbandGainLimitStep_3_1(64, "64");
         public static readonly BroadbandGainLimitStep_3_1 _65 = new BroadbandGainLimitStep_3_1(65, "65");
         public static readonly BroadbandGainLimitStep_3_1 _66 = new BroadbandGainLimitStep_3_1(66, "66");
         public static readonly BroadbandGainLimitStep_3_1 _67 = new BroadbandGainLimitStep_3_1(67, "67");
         public static readonly BroadbandGainLimitStep_3_1 _68 = new BroadbandGainLimitStep_3_1(68, "68");
         public static readonly BroadbandGainLimitStep_3_1 _69 = new BroadbandGainLimitStep_3_1(69, "69");
         public static readonly BroadbandGainLimitStep_3_1 _70 = new BroadbandGainLimitStep_3_1(70, "70");
         public static readonly BroadbandGainLimitStep_3_1 _71 = new BroadbandGainLimitStep_3_1(71, "71");
         public static readonly BroadbandGainLimitStep_3_1 _72 = new BroadbandGainLimitStep_3_1(72, "72");
         public static readonly BroadbandGainLimitStep_3_1 _73 = new BroadbandGainLimitStep_3_1(73, "73");
         public static readonly BroadbandGainLimitStep_3_1 _74 = new BroadbandGainLimitStep_3_1(74, "74");
         public static readonly BroadbandGainLimitStep_3_1 _75 = new BroadbandGainLimitStep_3_1(75, "75");
         public static readonly BroadbandGainLimitStep_3_1 _76 = new BroadbandGainLimitStep_3_1(76, "76");
         public static readonly BroadbandGainLimitStep_3_1 _77 = new BroadbandGainLimitStep_3_1(77, "77");
         public static readonly BroadbandGainLimitStep_3_1 _78 = new BroadbandGainLimitStep_3_1(78, "78");
         public static readonly BroadbandGainLimitStep_3_1 _79 = new BroadbandGainLimitStep_3_1(79, "79");
         public static readonly BroadbandGainLimitStep_3_1 _80 = new BroadbandGainLimitStep_3_1(80, "80");
         public static readonly BroadbandGainLimitStep_3_1 _81 = new BroadbandGainLimitStep_3_1(81, "81");
         public static readonly BroadbandGainLimitStep_3_1 _82 = new BroadbandGainLimitStep_3_1(82, "82");
         public static readonly BroadbandGainLimitStep_3_1 _83 = new BroadbandGainLimitStep_3_1(83, "83");
         public static readonly BroadbandGainLimitStep_3_1 _84 = new BroadbandGainLimitStep_3_1(84, "84");
         public static readonly BroadbandGainLimitStep_3_1 _85 = new BroadbandGainLimitStep_3_1(85, "85");
         public static readonly BroadbandGainLimitStep_3_1 _86 = new BroadbandGainLimitStep_3_1(86, "86");
         public static readonly BroadbandGainLimitStep_3_1 _87 = new BroadbandGainLimitStep_3_1(87, "87");
         public static readonly BroadbandGainLimitStep_3_1 _88 = new BroadbandGainLimitStep_3_1(88, "88");
         public static readonly BroadbandGainLimitStep_3_1 _89 = new BroadbandGainLimitStep_3_1(89, "89");
         public static readonly BroadbandGainLimitStep_3_1 _90 = new BroadbandGainLimitStep_3_1(90, "90");
         public static readonly BroadbandGainLimitStep_3_1 _91 = new BroadbandGainLimitStep_3_1(91, "91");
         public static readonly BroadbandGainLimitStep_3_1 _92 = new BroadbandGainLimitStep_3_1(92, "92");
         public static readonly BroadbandGainLimitStep_3_1 _93 = new BroadbandGainLimitStep_3_1(93, "93");
         public static readonly BroadbandGainLimitStep_3_1 _94 = new BroadbandGainLimitStep_3_1(94, "94");
         public static readonly BroadbandGainLimitStep_3_1 _95 = new BroadbandGainLimitStep_3_1(95, "95");
         public static readonly BroadbandGainLimitStep_3_1 _96 = new BroadbandGainLimitStep_3_1(96, "96");
         public static readonly BroadbandGainLimitStep_3_1 _97 = new BroadbandGainLimitStep_3_1(97, "97");
         public static readonly BroadbandGainLimitStep_3_1 _98 = new BroadbandGainLimitStep_3_1(98, "98");
         public static readonly BroadbandGainLimitStep_3_1 _99 = new BroadbandGainLimitStep_3_1(99, "99");
         public static readonly BroadbandGainLimitStep_3_1 _100 = new BroadbandGainLimitStep_3_1(100, "100");
         public static readonly BroadbandGainLimitStep_3_1 _101 = new BroadbandGainLimitStep_3_1(101, "101");
         public static readonly BroadbandGainLimitStep_3_1 _102 = new BroadbandGainLimitStep_3_1(102, "102");
         public static readonly BroadbandGainLimitStep_3_1 _103 = new BroadbandGainLimitStep_3_1(103, "103");
         public static readonly BroadbandGainLimitStep_3_1 _104 = new BroadbandGainLimitStep_3_1(104, "104");
         public static readonly BroadbandGainLimitStep_3_1 _105 = new BroadbandGainLimitStep_3_1(105, "105");
         public static readonly BroadbandGainLimitStep_3_1 _106 = new BroadbandGainLimitStep_3_1(106, "106");
         public static readonly BroadbandGainLimitStep_3_1 _107 = new BroadbandGainLimitStep_3_1(107, "107");
         public static readonly BroadbandGainLimitStep_3_1 _108 = new BroadbandGainLimitStep_3_1(108, "108");
         public static readonly BroadbandGainLimitStep_3_1 _109 = new BroadbandGainLimitStep_3_1(109, "109");
         public static readonly BroadbandGainLimitStep_3_1 _110 = new BroadbandGainLimitStep_3_1(110, "110");
         public static readonly BroadbandGainLimitStep_3_1 _111 = new BroadbandGainLimitStep_3_1(111, "111");
         public static readonly BroadbandGainLimitStep_3_1 _112 = new BroadbandGainLimitStep_3_1(112, "112");
         public static readonly BroadbandGainLimitStep_3_1 _113 = new BroadbandGainLimitStep_3_1(113, "113");
         public static readonly BroadbandGainLimitStep_3_1 _114 = new BroadbandGainLimitStep_3_1(114, "114");
         public static readonly BroadbandGainLimitStep_3_1 _115 = new BroadbandGainLimitStep_3_1(115, "115");
         public static readonly BroadbandGainLimitStep_3_1 _116 = new BroadbandGainLimitStep_3_1(116, "116");
         public static readonly BroadbandGainLimitStep_3_1 _117 = new BroadbandGainLimitStep_3_1(117, "117");
         public static readonly BroadbandGainLimitStep_3_1 _118 = new BroadbandGainLimitStep_3_1(118, "118");
         public static readonly BroadbandGainLimitStep_3_1 _119 = new BroadbandGainLimitStep_3_1(119, "119");
         public static readonly BroadbandGainLimitStep_3_1 _120 = new BroadbandGainLimitStep_3_1(120, "120");
         public static readonly BroadbandGainLimitStep_3_1 _121 = new BroadbandGainLimitStep_3_1(121, "121");
         public static readonly BroadbandGainLimitStep_3_1 _122 = new BroadbandGainLimitStep_3_1(122, "122");
         public static readonly BroadbandGainLimitStep_3_1 _123 = new BroadbandGainLimitStep_3_1(123, "123");
         public static readonly BroadbandGainLimitStep_3_1 _124 = new BroadbandGainLimitStep_3_1(124, "124");
         public static readonly BroadbandGainLimitStep_3_1 _125 = new BroadbandGainLimitStep_3_1(125, "125");
         public static readonly BroadbandGainLimitStep_3_1 _126 = new BroadbandGainLimitStep_3_1(126, "126");
         /// <summary>
         /// _127 closes the range, giving 128 instances counting from 0.
         /// </summary>
         public static readonly BroadbandGainLimitStep_3_1 _127 = new BroadbandGainLimitStep_3_1(127, "127");

         /// <summary>
         /// The list runs from _0 to _127 in id order on two long lines. A new step has to be added
         /// both as a field above and in this list, and the table must stay below the fields so
         /// that static initialization has already created each one.
         /// </summary>
         public static readonly Steps<BroadbandGainLimitStep_3_1> Steps = new Steps<BroadbandGainLimitStep_3_1>(UnknownStepValue,
             _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31,
             _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63, _64, _65, _66, _67, _68, _69, _70, _71, _72, _73, _74, _75, _76, _77, _78, _79, _80, _81, _82, _83, _84, _85, _86, _87, _88, _89, _90, _91, _92, _93, _94, _95, _96, _97, _98, _99, _100, _101, _102, _103, _104, _105, _106, _107, _108, _109, _110, _111, _112, _113, _114, _115, _116, _117, _118, _119, _120, _121, _122, _123, _124, _125, _126, _127);

         /// <summary>
         /// Id cast: (BroadbandGainLimitStep_3_1)100 looks up 100 in this type's table and yields
         /// _100. The result is typed to this class, so it cannot be passed where a gain step with
         /// the same id is expected without a further explicit conversion.
         /// </summary>
         public static explicit operator BroadbandGainLimitStep_3_1(Int32 id)
         {
            return Steps.GetStepByID(id);
         }
         /// <summary>
         /// Name cast through the same table. "100" and the id 100 reach the same step, because
         /// each name is the decimal text of its id.
         /// </summary>
         public static explicit operator BroadbandGainLimitStep_3_1(String name)
         {
            return Steps.GetStepByName(name);
         }

         /// <summary>
         /// Only this class's own field initializers can call the constructor. It passes id and
         /// name unchanged to Step.
         /// </summary>
         private BroadbandGainLimitStep_3_1(Int32 id, String name) : base(id, name) { }
      }
      /// <summary>
      /// Gain limit offset steps for 3.1: 64 values with ids 0 to 63, using the same id-to-name
      /// rule as the broadband gain steps. The two types hold identical id and name pairs but are
      /// separate types, so an offset step cannot stand in for a broadband gain step.
      /// </summary>
      public sealed class GainLimitOffsetsStep_3_1 : Step
      {
         /// <summary>
         /// The marker for this setting, at -1 like every other marker here, is kept out of the
         /// listed values.
         /// </summary>
         public static readonly GainLimitOffsetsStep_3_1 UnknownStepValue = new GainLimitOffsetsStep_3_1(-1, "UnknownStepValue - ChannelGain 3.1 - GainLimitOffsets");

         /// <summary>
         /// First of 64 offset steps. As in the gain types, each field's id equals the number in
         /// its name.
         /// </summary>
         public static readonly GainLimitOffsetsStep_3_1 _0 = new GainLimitOffsetsStep_3_1(0, "0");
         public static readonly GainLimitOffsetsStep_3_1 _1 = new GainLimitOffsetsStep_3_1(1, "1");
         public static readonly GainLimitOffsetsStep_3_1 _2 = new GainLimitOffsetsStep_3_1(2, "2");
         public static readonly GainLimitOffsetsStep_3_1 _3 = new GainLimitOffsetsStep_3_1(3, "3");
         public static readonly GainLimitOffsetsStep_3_1 _4 = new GainLimitOffsetsStep_3_1(4, "4");
         public static readonly GainLimitOffsetsStep_3_1 _5 = new GainLimitOffsetsStep_3_1(5, "5");
         public static readonly GainLimitOffsetsStep_3_1 _6 = new GainLimitOffsetsStep_3_1(6, "6");
         public static readonly GainLimitOffsetsStep_3_1 _7 = new GainLimitOffsetsStep_3_1(7, "7");
         public static readonly GainLimitOffsetsStep_3_1 _8 = new GainLimitOffsetsStep_3_1(8, "8");
         public static readonly GainLimitOffsetsStep_3_1 _9 = new GainLimitOffsetsStep_3_1(9, "9");
         public static readonly GainLimitOffsetsStep_3_1 _10 = new GainLimitOffsetsStep_3_1(10, "10");
         public static readonly GainLimitOffsetsStep_3_1 _11 = new GainLimitOffsetsStep_3_1(11, "11");
         public static readonly GainLimitOffsetsStep_3_1 _12 = new GainLimitOffsetsStep_3_1(12, "12");
         public static readonly GainLimitOffsetsStep_3_1 _13 = new GainLimitOffsetsStep_3_1(13, "13");
         public static readonly GainLimitOffsetsStep_3_1 _14 = new GainLimitOffsetsStep_3_1(14, "14");
         public static readonly GainLimitOffsetsStep_3_1 _15 = new GainLimitOffsetsStep_3_1(15, "15");
         public static readonly GainLimitOffsetsStep_3_1 _16 = new GainLimitOffsetsStep_3_1(16, "16");
         public static readonly GainLimitOffsetsStep_3_1 _17 = new GainLimitOffsetsStep_3_1(17, "17");
         public static readonly GainLimitOffsetsStep_3_1 _18 = new GainLimitOffsetsStep_3_1(18, "18");
         public static readonly GainLimitOffsetsStep_3_1 _19 = new GainLimitOffsetsStep_3_1(19, "19");
         public static readonly GainLimitOffsetsStep_3_1 _20 = new GainLimitOffsetsStep_3_1(20, "20");
         public static readonly GainLimitOffsetsStep_3_1 _21 = new GainLimitOffsetsStep_3_1(21, "21");
         public static readonly GainLimitOffsetsStep_3_1 _22 = new GainLimitOffsetsStep_3_1(22, "22");
         public static readonly GainLimitOffsetsStep_3_1 _23 = new GainLimitOffsetsStep_3_1(23, "23");
         public static readonly GainLimitOffsetsStep_3_1 _24 = new GainLimitOffsetsStep_3_1(24, "24");
         public static readonly GainLimitOffsetsStep_3_1 _25 = new GainLimitOffsetsStep_3_1(25, "25");
         public static readonly GainLimitOffsetsStep_3_1 _26 = new GainLimitOffsetsStep_3_1(26, "26");
         public static readonly GainLimitOffsetsStep_3_1 _27 = new GainLimitOffsetsStep_3_1(27, "27");
         public static readonly GainLimitOffsetsStep_3_1 _28 = new GainLimitOffsetsStep_3_1(28, "28");
         public static readonly GainLimitOffsetsStep_3_1 _29 = new GainLimitOffsetsStep_3_1(29, "29");
         public static readonly GainLimitOffsetsStep_3_1 _30 = new GainLimitOffsetsStep_3_1(30, "30");
         public static readonly GainLimitOffsetsStep_3_1 _31 = new GainLimitOffsetsStep_3_1(31, "31");
         public static readonly GainLimitOffsetsStep_3_1 _32 = new GainLimitOffsetsStep_3_1(32, "32");
         public static readonly GainLimitOffsetsStep_3_1 _33 = new GainLimitOffsetsStep_3_1(33, "33");
         public static readonly GainLimitOffsetsStep_3_1 _34 = new GainLimitOffsetsStep_3_1(34, "34");
         public static readonly GainLimitOffsetsStep_3_1 _35 = new GainLimitOffsetsStep_3_1(35, "35");
         public static readonly GainLimitOffsetsStep_3_1 _36 = new GainLimitOffsetsStep_3_1(36, "36");
         public static readonly GainLimitOffsetsStep_3_1 _37 = new GainLimitOffsetsStep_3_1(37, "37");
         public static readonly GainLimitOffsetsStep_3_1 _38 = new GainLimitOffsetsStep_3_1(38, "38");
         public static readonly GainLimitOffsetsStep_3_1 _39 = new GainLimitOffsetsStep_3_1(39, "39");
         public static readonly GainLimitOffsetsStep_3_1 _40 = new GainLimitOffsetsStep_3_1(40, "40");
         public static readonly GainLimitOffsetsStep_3_1 _41 = new GainLimitOffsetsStep_3_1(41, "41");
         public static readonly GainLimitOffsetsStep_3_1 _42 = new GainLimitOffsetsStep_3_1(42, "42");
         public static readonly GainLimitOffsetsStep_3_1 _43 = new GainLimitOffsetsStep_3_1(43, "43");
         public static readonly GainLimitOffsetsStep_3_1 _44 = new GainLimitOffsetsStep_3_1(44, "44");
         public static readonly GainLimitOffsetsStep_3_1 _45 = new GainLimitOffsetsStep_3_1(45, "45");
         public static readonly GainLimitOffsetsStep_3_1 _46 = new GainLimitOffsetsStep_3_1(46, "46");
         public static readonly GainLimitOffsetsStep_3_1 _47 = new GainLimitOffsetsStep_3_1(47, "47");
         public static readonly GainLimitOffsetsStep_3_1 _48 = new GainLimitOffsetsStep_3_1(48, "48");
         public static readonly GainLimitOffsetsStep_3_1 _49 = new GainLimitOffsetsStep_3_1(49, "49");
         public static readonly GainLimitOffsetsStep_3_1 _50 = new GainLimitOffsetsStep_3_1(50, "50");
         public static readonly GainLimitOffsetsStep_3_1 _51 = new GainLimitOffsetsStep_3_1(51, "51");
         public static readonly GainLimitOffsetsStep_3_1 _52 = new GainLimitOffsetsStep_3_1(52, "52");
         public static readonly GainLimitOffsetsStep_3_1 _53 = new GainLimitOffsetsStep_3_1(53, "53");
         public static readonly GainLimitOffsetsStep_3_1 _54 = new GainLimitOffsetsStep_3_1(54, "54");
         public static readonly GainLimitOffsetsStep_3_1 _55 = new GainLimitOffsetsStep_3_1(55, "55");
         public static readonly GainLimitOffsetsStep_3_1 _56 = new GainLimitOffsetsStep_3_1(56, "56");
         public static readonly GainLimitOffsetsStep_3_1 _57 = new GainLimitOffsetsStep_3_1(57, "57");
         public static readonly GainLimitOffsetsStep_3_1 _58 = new GainLimitOffsetsStep_3_1(58, "58");
         public static readonly GainLimitOffsetsStep_3_1 _59 = new GainLimitOffsetsStep_3_1(59, "59");
         public static readonly GainLimitOffsetsStep_3_1 _60 = new GainLimitOffsetsStep_3_1(60, "60");
         public static readonly GainLimitOffsetsStep_3_1 _61 = new GainLimitOffsetsStep_3_1(61, "61");
         public static readonly GainLimitOffsetsStep_3_1 _62 = new GainLimitOffsetsStep_3_1(62, "62");
         /// <summary>
         /// _63 is the last offset step, and this type has no step above id 63.
         /// </summary>
         public static readonly GainLimitOffsetsStep_3_1 _63 = new GainLimitOffsetsStep_3_1(63, "63");

         /// <summary>
         /// The table of the 64 offset steps in id order. It is declared after all instance fields
         /// so that none of them is still null when it is built.
         /// </summary>
         public static readonly Steps<GainLimitOffsetsStep_3_1> Steps = new Steps<GainLimitOffsetsStep_3_1>(UnknownStepValue,
             _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31,
             _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63);

         /// <summary>
         /// Id cast: (GainLimitOffsetsStep_3_1)0 yields _0, the lowest offset step. The lookup
         /// itself happens in Steps.GetStepByID.
         /// </summary>
         public static explicit operator GainLimitOffsetsStep_3_1(Int32 id)
         {
            return Steps.GetStepByID(id);
         }
         /// <summary>
         /// Name cast: the text "63" resolves to _63 through the table's name lookup.
         /// </summary>
         public static explicit operator GainLimitOffsetsStep_3_1(String name)
         {
            return Steps.GetStepByName(name);
         }

         /// <summary>
         /// Private constructor that forwards id and name to Step.
         /// </summary>
         private GainLimitOffsetsStep_3_1(Int32 id, String name) : base(id, name) { }
      }
      /// <summary>
      /// Active gain channel counts for 3.1: 32 steps whose id is the channel count minus 17,
      /// covering 17 through 48 channels. Unlike the numeric types above, the id is not the number
      /// in the name. Code that holds a channel count must subtract 17 before casting from an id,
      /// or use the name instead.
      /// </summary>
      public sealed class NumberOfActiveGainChannelsStep_3_1 : Step
      {
         /// <summary>
         /// Marker at -1, the same id the other types use for their markers, which stays clear of
         /// the regular ids 0 to 31.
         /// </summary>
         public static readonly NumberOfActiveGainChannelsStep_3_1 UnknownStepValue = new NumberOfActiveGainChannelsStep_3_1(-1, "UnknownStepValue - ChannelGain 3.1 - NumberOfActiveGainChannels");

         /// <summary>
         /// Id 0 is 17 channels, and the offset of 17 applies to every field below: _33_Channels
         /// has id 16 and _48_Channels has id 31.
         /// </summary>
         public static readonly NumberOfActiveGainChannelsStep_3_1 _17_Channels = new NumberOfActiveGainChannelsStep_3_1(0, "17 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _18_Channels = new NumberOfActiveGainChannelsStep_3_1(1, "18 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _19_Channels = new NumberOfActiveGainChannelsStep_3_1(2, "19 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _20_Channels = new NumberOfActiveGainChannelsStep_3_1(3, "20 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _21_Channels = new NumberOfActiveGainChannelsStep_3_1(4, "21 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _22_Channels = new NumberOfActiveGainChannelsStep_3_1(5, "22 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _23_Channels = new NumberOfActiveGainChannelsStep_3_1(6, "23 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _24_Channels = new NumberOfActiveGainChannelsStep_3_1(7, "24 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _25_Channels = new NumberOfActiveGainChannelsStep_3_1(8, "25 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _26_Channels = new NumberOfActiveGainChannelsStep_3_1(9, "26 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _27_Channels = new NumberOfActiveGainChannelsStep_3_1(10, "27 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _28_Channels = new NumberOfActiveGainChannelsStep_3_1(11, "28 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _29_Channels = new NumberOfActiveGainChannelsStep_3_1(12, "29 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _30_Channels = new NumberOfActiveGainChannelsStep_3_1(13, "30 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _31_Channels = new NumberOfActiveGainChannelsStep_3_1(14, "31 Channels");
         /// <summary>
         /// A check on the offset: 32 channels is id 15, and the next line gives 33 channels id 16.
         /// </summary>
         public static readonly NumberOfActiveGainChannelsStep_3_1 _32_Channels = new NumberOfActiveGainChannelsStep_3_1(15, "32 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _33_Channels = new NumberOfActiveGainChannelsStep_3_1(16, "33 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _34_Channels = new NumberOfActiveGainChannelsStep_3_1(17, "34 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _35_Channels = new NumberOfActiveGainChannelsStep_3_1(18, "35 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _36_Channels = new NumberOfActiveGainChannelsStep_3_1(19, "36 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _37_Channels = new NumberOfActiveGainChannelsStep_3_1(20, "37 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _38_Channels = new NumberOfActiveGainChannelsStep_3_1(21, "38 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _39_Channels = new NumberOfActiveGainChannelsStep_3_1(22, "39 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _40_Channels = new NumberOfActiveGainChannelsStep_3_1(23, "40 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _41_Channels = new NumberOfActiveGainChannelsStep_3_1(24, "41 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _42_Channels = new NumberOfActiveGainChannelsStep_3_1(25, "42 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _43_Channels = new NumberOfActiveGainChannelsStep_3_1(26, "43 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _44_Channels = new NumberOfActiveGainChannelsStep_3_1(27, "44 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _45_Channels = new NumberOfActiveGainChannelsStep_3_1(28, "45 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _46_Channels = new NumberOfActiveGainChannelsStep_3_1(29, "46 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_1 _47_Channels = new NumberOfActiveGainChannelsStep_3_1(30, "47 Channels");
         /// <summary>
         /// The highest count, 48 channels, sits at id 31, since 48 minus 17 is 31.
         /// </summary>
         public static readonly NumberOfActiveGainChannelsStep_3_1 _48_Channels = new NumberOfActiveGainChannelsStep_3_1(31, "48 Channels");

         /// <summary>
         /// The table lists the steps in ascending id order, four per line over eight lines for all
         /// 32. The unknown marker goes first, as in the other tables.
         /// </summary>
         public static readonly Steps<NumberOfActiveGainChannelsStep_3_1> Steps = new Steps<NumberOfActiveGainChannelsStep_3_1>(UnknownStepValue,
             _17_Channels, _18_Channels, _19_Channels, _20_Channels,
             _21_Channels, _22_Channels, _23_Channels, _24_Channels,
             _25_Channels, _26_Channels, _27_Channels, _28_Channels,
             _29_Channels, _30_Channels, _31_Channels, _32_Channels,
             _33_Channels, _34_Channels, _35_Channels, _36_Channels,
             _37_Channels, _38_Channels, _39_Channels, _40_Channels,
             _41_Channels, _42_Channels, _43_Channels, _44_Channels,
             _45_Channels, _46_Channels, _47_Channels, _48_Channels);

         /// <summary>
         /// The id cast takes the encoded id, not the count. (NumberOfActiveGainChannelsStep_3_1)7
         /// returns _24_Channels, while 24 used as an id gives _41_Channels.
         /// </summary>
         public static explicit operator NumberOfActiveGainChannelsStep_3_1(Int32 id)
         {
            return Steps.GetStepByID(id);
         }
         /// <summary>
         /// In the name cast the name carries the count, so "24 Channels" picks _24_Channels, whose
         /// id is 7. These names spell Channels with a capital C, unlike the logical channel type
         /// below. A name written for one type may therefore fail to match the other if the lookup
         /// compares text exactly.
         /// </summary>
         public static explicit operator NumberOfActiveGainChannelsStep_3_1(String name)
         {
            return Steps.GetStepByName(name);
         }

         /// <summary>
         /// Private constructor. The count-to-id mapping lives only in the field list above;
         /// nothing here computes it.
         /// </summary>
         private NumberOfActiveGainChannelsStep_3_1(Int32 id, String name) : base(id, name) { }
      }
      /// <summary>
      /// Logical gain channel layouts for 3.1: eight steps with ids 0 to 7, each named with a
      /// channel count. The counts fall as the id rises for ids 0 to 5, and ids 6 and 7 repeat
      /// counts already present. No arithmetic turns a count into an id, so the listing is the only
      /// mapping.
      /// </summary>
      public sealed class NumberOfLogicalGainChannelsStep_3_1 : Step
      {
         /// <summary>
         /// This setting's marker at -1, kept out of the eight listed layouts.
         /// </summary>
         public static readonly NumberOfLogicalGainChannelsStep_3_1 UnknownStepValue = new NumberOfLogicalGainChannelsStep_3_1(-1, "UnknownStepValue - ChannelGain 3.1 - NumberOfLogicalGainChannels");

         /// <summary>
         /// Id 0 is the largest layout, 20 channels. Ids 1 to 5 then give 16, 12, 8, 6 and 4
         /// channels, so within that run a higher id means fewer channels.
         /// </summary>
         public static readonly NumberOfLogicalGainChannelsStep_3_1 _20_channels = new NumberOfLogicalGainChannelsStep_3_1(0, "20 channels");
         public static readonly NumberOfLogicalGainChannelsStep_3_1 _16_channels = new NumberOfLogicalGainChannelsStep_3_1(1, "16 channels");
         public static readonly NumberOfLogicalGainChannelsStep_3_1 _12_channels = new NumberOfLogicalGainChannelsStep_3_1(2, "12 channels");
         public static readonly NumberOfLogicalGainChannelsStep_3_1 _8_channels = new NumberOfLogicalGainChannelsStep_3_1(3, "8 channels");
         public static readonly NumberOfLogicalGainChannelsStep_3_1 _6_channels = new NumberOfLogicalGainChannelsStep_3_1(4, "6 channels");
         public static readonly NumberOfLogicalGainChannelsStep_3_1 _4_channels = new NumberOfLogicalGainChannelsStep_3_1(5, "4 channels");
         /// <summary>
         /// Ids 6 and 7 hold 16 and 12 channels again, each with a qualifier in its name. The count
         /// 16 therefore maps to both id 1 and id 6, and 12 maps to both id 2 and id 7, so code
         /// must choose by id or by full name, never by the bare count.
         /// </summary>
         public static readonly NumberOfLogicalGainChannelsStep_3_1 _16_channels_for_SuperPower = new NumberOfLogicalGainChannelsStep_3_1(6, "16 channels for SuperPower");
         public static readonly NumberOfLogicalGainChannelsStep_3_1 _12_channels_for_SuperPower = new NumberOfLogicalGainChannelsStep_3_1(7, "12 channels for SuperPower");

         /// <summary>
         /// The table of the eight layouts in id order, with the marker first.
         /// </summary>
         public static readonly Steps<NumberOfLogicalGainChannelsStep_3_1> Steps = new Steps<NumberOfLogicalGainChannelsStep_3_1>(UnknownStepValue,
             _20_channels, _16_channels, _12_channels, _8_channels,
             _6_channels, _4_channels, _16_channels_for_SuperPower, _12_channels_for_SuperPower);

         /// <summary>
         /// Id cast: (NumberOfLogicalGainChannelsStep_3_1)3 gives _8_channels, and 6 gives
         /// _16_channels_for_SuperPower.
         /// </summary>
         public static explicit operator NumberOfLogicalGainChannelsStep_3_1(Int32 id)
         {
            return Steps.GetStepByID(id);
         }
         /// <summary>
         /// The name cast works on the full name text, so "16 channels" and "16 channels for
         /// SuperPower" name different steps. These names use a lower-case "channels".
         /// </summary>
         public static explicit operator NumberOfLogicalGainChannelsStep_3_1(String name)
         {
            return Steps.GetStepByName(name);
         }

         /// <summary>
         /// Private constructor that forwards id and name to Step.
         /// </summary>
         private NumberOfLogicalGainChannelsStep_3_1(Int32 id, String name) : base(id, name) { }
      }
      /// <summary>
      /// Physical gain steps for 3.1: 128 values with ids 0 to 127, each named by the decimal text
      /// of its id. This is the same span as the broadband gain limit steps, but the type is
      /// separate.
      /// </summary>
      public sealed class PhysicalGainsStep_3_1 : Step
      {
         /// <summary>
         /// Marker at -1 for the physical gains setting, passed to the table apart from the 128
         /// values.
         /// </summary>
         public static readonly PhysicalGainsStep_3_1 UnknownStepValue = new PhysicalGainsStep_3_1(-1, "UnknownStepValue - ChannelGain 3.1 - PhysicalGains");

         /// <summary>
         /// Ids run from _0 upward with no gaps, and the id of each field matches the number in its
         /// name.
         /// </summary>
         public static readonly PhysicalGainsStep_3_1 _0 = new PhysicalGainsStep_3_1(0, "0");
         public static readonly PhysicalGainsStep_3_1 _1 = new PhysicalGainsStep_3_1(1, "1");
         public static readonly PhysicalGainsStep_3_1 _2 = new PhysicalGainsStep_3_1(2, "2");
         public static readonly PhysicalGainsStep_3_1 _3 = new PhysicalGainsStep_3_1(3, "3");
         public static readonly PhysicalGainsStep_3_1 _4 = new PhysicalGainsStep_3_1(4, "4");
         public static readonly PhysicalGainsStep_3_1 _5 = new PhysicalGainsStep_3_1(5, "5");
         public static readonly PhysicalGainsStep_3_1 _6 = new PhysicalGainsStep_3_1(6, "6");
         public static readonly PhysicalGainsStep_3_1 _7 = new PhysicalGainsStep_3_1(7, "7");
         public static readonly PhysicalGainsStep_3_1 _8 = new PhysicalGainsStep_3_1(8, "8");
         public static readonly PhysicalGainsStep_3_1 _9 = new PhysicalGainsStep_3_1(9, "9");
         public static readonly PhysicalGainsStep_3_1 _10 = new PhysicalGainsStep_3_1(10, "10");
         public static readonly PhysicalGainsStep_3_1 _11 = new PhysicalGainsStep_3_1(11, "11");
         public static readonly PhysicalGainsStep_3_1 _12 = new PhysicalGainsStep_3_1(12, "12");
         public static readonly PhysicalGainsStep_3_1 _13 = new PhysicalGainsStep_3_1(13, "13");
         public static readonly PhysicalGainsStep_3_1 _14 = new PhysicalGainsStep_3_1(14, "14");
         public static readonly PhysicalGainsStep_3_1 _15 = new PhysicalGainsStep_3_1(15, "15");
         public static readonly PhysicalGainsStep_3_1 _16 = new PhysicalGainsStep_3_1(16, "16");
         public static readonly PhysicalGainsStep_3_1 _17 = new PhysicalGainsStep_3_1(17, "17");
         public static readonly PhysicalGainsStep_3_1 _18 = new PhysicalGainsStep_3_1(18, "18");
         public static readonly PhysicalGainsStep_3_1 _19 = new PhysicalGainsStep_3_1(19, "19");
         public static readonly PhysicalGainsStep_3_1 _20 = new PhysicalGainsStep_3_1(20, "20");
         public static readonly PhysicalGainsStep_3_1 _21 = new PhysicalGainsStep_3_1(21, "21");
         public static readonly PhysicalGainsStep_3_1 _22 = new PhysicalGainsStep_3_1(22, "22");
         public static readonly PhysicalGainsStep_3_1 _23 = new PhysicalGainsStep_3_1(23, "23");
         public static readonly PhysicalGainsStep_3_1 _24 = new PhysicalGainsStep_3_1(24, "24");
         public static readonly PhysicalGainsStep_3_1 _25 = new PhysicalGainsStep_3_1(25, "25");
         public static readonly PhysicalGainsStep_3_1 _26 = new PhysicalGainsStep_3_1(26, "26");
         public static readonly PhysicalGainsStep_3_1 _27 = new PhysicalGainsStep_3_1(27, "27");
         public static readonly PhysicalGainsStep_3_1 _28 = new PhysicalGainsStep_3_1(28, "28");
         public static readonly PhysicalGainsStep_3_1 _29 = new PhysicalGainsStep_3_1(29, "29");
         public static readonly PhysicalGainsStep_3_1 _30 = new PhysicalGainsStep_3_1(30, "30");
         public static readonly PhysicalGainsStep_3_1 _31 = new PhysicalGainsStep_3_1(31, "31");
         public static readonly PhysicalGainsStep_3_1 _32 = new PhysicalGainsStep_3_1(32, "32");
         public static readonly PhysicalGainsStep_3_1 _33 = new PhysicalGainsStep_3_1(33, "33");
         public static readonly PhysicalGainsStep_3_1 _34 = new PhysicalGainsStep_3_1(34, "34");
         public static readonly PhysicalGainsStep_3_1 _35 = new PhysicalGainsStep_3_1(35, "35");
         public static readonly PhysicalGainsStep_3_1 _36 = new PhysicalGainsStep_3_1(36, "36");
         public static readonly PhysicalGainsStep_3_1 _37 = new PhysicalGainsStep_3_1(37, "37");
         public static readonly PhysicalGainsStep_3_1 _38 = new PhysicalGainsStep_3_1(38, "38");
         public static readonly PhysicalGainsStep_3_1 _39 = new PhysicalGainsStep_3_1(39, "39");
         public static readonly PhysicalGainsStep_3_1 _40 = new PhysicalGainsStep_3_1(40, "40");
         public static readonly PhysicalGainsStep_3_1 _41 = new PhysicalGainsStep_3_1(41, "41");
         public static readonly PhysicalGainsStep_3_1 _42 = new PhysicalGainsStep_3_1(42, "42");
         public static readonly PhysicalGainsStep_3_1 _43 = new PhysicalGainsStep_3_1(43, "43");
         public static readonly PhysicalGainsStep_3_1 _44 = new PhysicalGainsStep_3_1(44, "44");
         public static readonly PhysicalGainsStep_3_1 _45 = new PhysicalGainsStep_3_1(45, "45");
         public static readonly PhysicalGainsStep_3_1 _46 = new PhysicalGainsStep_3_1(46, "46");
         public static readonly PhysicalGainsStep_3_1 _47 = new PhysicalGainsStep_3_1(47, "47");
         public static readonly PhysicalGainsStep_3_1 _48 = new PhysicalGainsStep_3_1(48, "48");
         public static readonly PhysicalGainsStep_3_1 _49 = new PhysicalGainsStep_3_1(49, "49");
         public static readonly PhysicalGainsStep_3_1 _50 = new PhysicalGainsStep_3_1(50, "50");
         public static readonly PhysicalGainsStep_3_1 _51 = new PhysicalGainsStep_3_1(51, "51");
         public static readonly PhysicalGainsStep_3_1 _52 = new PhysicalGainsStep_3_1(52, "52");
         public static readonly PhysicalGainsStep_3_1 _53 = new PhysicalGainsStep_3_1(53, "53");
         public static readonly PhysicalGainsStep_3_1 _54 = new PhysicalGainsStep_3_1(54, "54");
         public static readonly PhysicalGainsStep_3_1 _55 = new PhysicalGainsStep_3_1(55, "55");
         public static readonly PhysicalGainsStep_3_1 _56 = new PhysicalGainsStep_3_1(56, "56");
         public static readonly PhysicalGainsStep_3_1 _57 = new PhysicalGainsStep_3_1(57, "57");
         public static readonly PhysicalGainsStep_3_1 _58 = new PhysicalGainsStep_3_1(58, "58");
         public static readonly PhysicalGainsStep_3_1 _59 = new PhysicalGainsStep_3_1(59, "59");
         public static readonly PhysicalGainsStep_3_1 _60 = new PhysicalGainsStep_3_1(60, "60");
         public static readonly PhysicalGainsStep_3_1 _61 = new PhysicalGainsStep_3_1(61, "61");
         public static readonly PhysicalGainsStep_3_1 _62 = new PhysicalGainsStep_3_1(62, "62");
         public static readonly PhysicalGainsStep_3_1 _63 = new PhysicalGainsStep_3_1(63, "63");
         /// <summary>
         /// The upper half of the range starts at _64. In the table below, ids 64 to 127 are listed
         /// on their own third line.
         /// </summary>
         public static readonly PhysicalGainsStep_3_1 _64 = new PhysicalGainsStep_3_1(64, "64");
         public static readonly PhysicalGainsStep_3_1 _65 = new PhysicalGainsStep_3_1(65, "65");
         public static readonly PhysicalGainsStep_3_1 _66 = new PhysicalGainsStep_3_1(66, "66");
         public static readonly PhysicalGainsStep_3_1 _67 = new PhysicalGainsStep_3_1(67, "67");
         public static readonly PhysicalGainsStep_3_1 _68 = new PhysicalGainsStep_3_1(68, "68");
         public static readonly PhysicalGainsStep_3_1 _69 = new PhysicalGainsStep_3_1(69, "69");
         public static readonly PhysicalGainsStep_3_1 _70 = new PhysicalGainsStep_3_1(70, "70");
         public static readonly PhysicalGainsStep_3_1 _71 = new PhysicalGainsStep_3_1(71, "71");
         public static readonly PhysicalGainsStep_3_1 _72 = new PhysicalGainsStep_3_1(72, "72");
         public static readonly PhysicalGainsStep_3_1 _73 = new PhysicalGainsStep_3_1(73, "73");
         public static readonly PhysicalGainsStep_3_1 _74 = new PhysicalGainsStep_3_1(74, "74");
         public static readonly PhysicalGainsStep_3_1 _75 = new PhysicalGainsStep_3_1(75, "75");
         public static readonly PhysicalGainsStep_3_1 _76 = new PhysicalGainsStep_3_1(76, "76");
         public static readonly PhysicalGainsStep_3_1 _77 = new PhysicalGainsStep_3_1(77, "77");
         public static readonly PhysicalGainsStep_3_1 _78 = new PhysicalGainsStep_3_1(78, "78");
         public static readonly PhysicalGainsStep_3_1 _79 = new PhysicalGainsStep_3_1(79, "79");
         public static readonly PhysicalGainsStep_3_1 _80 = new PhysicalGainsStep_3_1(80, "80");
         public static readonly PhysicalGainsStep_3_1 _81 = new PhysicalGainsStep_3_1(81, "81");
         public static readonly PhysicalGainsStep_3_1 _82 = new PhysicalGainsStep_3_1(82, "82");
         public static readonly PhysicalGainsStep_3_1 _83 = new PhysicalGainsStep_3_1(83, "83");
         public static readonly PhysicalGainsStep_3_1 _84 = new PhysicalGainsStep_3_1(84, "84");
         public static readonly PhysicalGainsStep_3_1 _85 = new PhysicalGainsStep_3_1(85, "85");
         public static readonly PhysicalGainsStep_3_1 _86 = new PhysicalGainsStep_3_1(86, "86");
         public static readonly PhysicalGainsStep_3_1 _87 = new PhysicalGainsStep_3_1(87, "87");
         public static readonly PhysicalGainsStep_3_1 _88 = new PhysicalGainsStep_3_1(88, "88");
         public static readonly PhysicalGainsStep_3_1 _89 = new PhysicalGainsStep_3_1(89, "89");
         public static readonly PhysicalGainsStep_3_1 _90 = new PhysicalGainsStep_3_1(90, "90");
         public static readonly PhysicalGainsStep_3_1 _91 = new PhysicalGainsStep_3_1(91, "91");
         public static readonly PhysicalGainsStep_3_1 _92 = new PhysicalGainsStep_3_1(92, "92");
         public static readonly PhysicalGainsStep_3_1 _93 = new PhysicalGainsStep_3_1(93, "93");
         public static readonly PhysicalGainsStep_3_1 _94 = new PhysicalGainsStep_3_1(94, "94");
         public static readonly PhysicalGainsStep_3_1 _95 = new PhysicalGainsStep_3_1(95, "95");
         public static readonly PhysicalGainsStep_3_1 _96 = new PhysicalGainsStep_3_1(96, "96");
         public static readonly PhysicalGainsStep_3_1 _97 = new PhysicalGainsStep_3_1(97, "97");
         public static readonly PhysicalGainsStep_3_1 _98 = new PhysicalGainsStep_3_1(98, "98");
         public static readonly PhysicalGainsStep_3_1 _99 = new PhysicalGainsStep_3_1(99, "99");
         public static readonly PhysicalGainsStep_3_1 _100 = new PhysicalGainsStep_3_1(100, "100");
         public static readonly PhysicalGainsStep_3_1 _101 = new PhysicalGainsStep_3_1(101, "101");
         public static readonly PhysicalGainsStep_3_1 _102 = new PhysicalGainsStep_3_1(102, "102");
         public static readonly PhysicalGainsStep_3_1 _103 = new PhysicalGainsStep_3_1(103, "103");
         public static readonly PhysicalGainsStep_3_1 _104 = new PhysicalGainsStep_3_1(104, "104");
         public static readonly PhysicalGainsStep_3_1 _105 = new PhysicalGainsStep_3_1(105, "105");
         public static readonly PhysicalGainsStep_3_1 _106 = new PhysicalGainsStep_3_1(106, "106");
         public static readonly PhysicalGainsStep_3_1 _107 = new PhysicalGainsStep_3_1(107, "107");
         public static readonly PhysicalGainsStep_3_1 _108 = new PhysicalGainsStep_3_1(108, "108");
         public static readonly PhysicalGainsStep_3_1 _109 = new PhysicalGainsStep_3_1(109, "109");
         public static readonly PhysicalGainsStep_3_1 _110 = new PhysicalGainsStep_3_1(110, "110");
         public static readonly PhysicalGainsStep_3_1 _111 = new PhysicalGainsStep_3_1(111, "111");
         public static readonly PhysicalGainsStep_3_1 _112 = new PhysicalGainsStep_3_1(112, "112");
         public static readonly PhysicalGainsStep_3_1 _113 = new PhysicalGainsStep_3_1(113, "113");
         public static readonly PhysicalGainsStep_3_1 _114 = new PhysicalGainsStep_3_1(114, "114");
         public static readonly PhysicalGainsStep_3_1 _115 = new PhysicalGainsStep_3_1(115, "115");
         public static readonly PhysicalGainsStep_3_1 _116 = new PhysicalGainsStep_3_1(116, "116");
         public static readonly PhysicalGainsStep_3_1 _117 = new PhysicalGainsStep_3_1(117, "117");
         public static readonly PhysicalGainsStep_3_1 _118 = new PhysicalGainsStep_3_1(118, "118");
         public static readonly PhysicalGainsStep_3_1 _119 = new PhysicalGainsStep_3_1(119, "119");
         public static readonly PhysicalGainsStep_3_1 _120 = new PhysicalGainsStep_3_1(120, "120");
         public static readonly PhysicalGainsStep_3_1 _121 = new PhysicalGainsStep_3_1(121, "121");
         public static readonly PhysicalGainsStep_3_1 _122 = new PhysicalGainsStep_3_1(122, "122");
         public static readonly PhysicalGainsStep_3_1 _123 = new PhysicalGainsStep_3_1(123, "123");
         public static readonly PhysicalGainsStep_3_1 _124 = new PhysicalGainsStep_3_1(124, "124");
         public static readonly PhysicalGainsStep_3_1 _125 = new PhysicalGainsStep_3_1(125, "125");
         public static readonly PhysicalGainsStep_3_1 _126 = new PhysicalGainsStep_3_1(126, "126");
         /// <summary>
         /// _127 is the highest physical gain step in the 3.1 block.
         /// </summary>
         public static readonly PhysicalGainsStep_3_1 _127 = new PhysicalGainsStep_3_1(127, "127");

         /// <summary>
         /// The table spans _0 to _127 over three lines in id order, and it is declared after the
         /// last instance field, as the initialization order requires.
         /// </summary>
         public static readonly Steps<PhysicalGainsStep_3_1> Steps = new Steps<PhysicalGainsStep_3_1>(UnknownStepValue,
             _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31,
             _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63,
             _64, _65, _66, _67, _68, _69, _70, _71, _72, _73, _74, _75, _76, _77, _78, _79, _80, _81, _82, _83, _84, _85, _86, _87, _88, _89, _90, _91, _92, _93, _94, _95, _96, _97, _98, _99, _100, _101, _102, _103, _104, _105, _106, _107, _108, _109, _110, _111, _112, _113, _114, _115, _116, _117, _118, _119, _120, _121, _122, _123, _124, _125, _126, _127);

         /// <summary>
         /// Id cast: (PhysicalGainsStep_3_1)64 yields _64 through the table. Behavior for ids
         /// outside 0..127 comes from Steps&lt;T&gt;.
         /// </summary>
         public static explicit operator PhysicalGainsStep_3_1(Int32 id)
         {
            return Steps.GetStepByID(id);
         }
         /// <summary>
         /// Name cast: "64" names the same step as the id 64.
         /// </summary>
         public static explicit operator PhysicalGainsStep_3_1(String name)
         {
            return Steps.GetStepByName(name);
         }

         /// <summary>
         /// Private constructor; only the fields above create physical gain steps of this version.
         /// </summary>
         private PhysicalGainsStep_3_1(Int32 id, String name) : base(id, name) { }
      }
      #endregion Version 3.1


      #region Version 3.3
      /// <summary>
      /// Broadband gain steps for the 3.3 block, with the same 64 ids and names as
      /// BroadbandGainStep_3_1 but no conversion to or from that type. A value moves across
      /// versions only through its id or name, e.g. (BroadbandGainStep_3_3)12 reaches the
      /// counterpart of BroadbandGainStep_3_1._12.
      /// </summary>
      public sealed class BroadbandGainStep_3_3 : Step
      {
         /// <summary>
         /// The 3.3 marker differs from the 3.1 marker only in the version text of its name. Both
         /// carry -1, and they are separate objects of unrelated types.
         /// </summary>
         public static readonly BroadbandGainStep_3_3 UnknownStepValue = new BroadbandGainStep_3_3(-1, "UnknownStepValue - ChannelGain 3.3 - BroadbandGain");

         /// <summary>
         /// As in 3.1, id n is named by the decimal text of n, from _0 up to _63.
         /// </summary>
         public static readonly BroadbandGainStep_3_3 _0 = new BroadbandGainStep_3_3(0, "0");
         public static readonly BroadbandGainStep_3_3 _1 = new BroadbandGainStep_3_3(1, "1");
         public static readonly BroadbandGainStep_3_3 _2 = new BroadbandGainStep_3_3(2, "2");
         public static readonly BroadbandGainStep_3_3 _3 = new BroadbandGainStep_3_3(3, "3");
         public static readonly BroadbandGainStep_3_3 _4 = new BroadbandGainStep_3_3(4, "4");
         public static readonly BroadbandGainStep_3_3 _5 = new BroadbandGainStep_3_3(5, "5");
         public static readonly BroadbandGainStep_3_3 _6 = new BroadbandGainStep_3_3(6, "6");
         public static readonly BroadbandGainStep_3_3 _7 = new BroadbandGainStep_3_3(7, "7");
         public static readonly BroadbandGainStep_3_3 _8 = new BroadbandGainStep_3_3(8, "8");
         public static readonly BroadbandGainStep_3_3 _9 = new BroadbandGainStep_3_3(9, "9");
         public static readonly BroadbandGainStep_3_3 _10 = new BroadbandGainStep_3_3(10, "10");
         public static readonly BroadbandGainStep_3_3 _11 = new BroadbandGainStep_3_3(11, "11");
         public static readonly BroadbandGainStep_3_3 _12 = new BroadbandGainStep_3_3(12, "12");
         public static readonly BroadbandGainStep_3_3 _13 = new BroadbandGainStep_3_3(13, "13");
         public static readonly BroadbandGainStep_3_3 _14 = new BroadbandGainStep_3_3(14, "14");
         public static readonly BroadbandGainStep_3_3 _15 = new BroadbandGainStep_3_3(15, "15");
         public static readonly BroadbandGainStep_3_3 _16 = new BroadbandGainStep_3_3(16, "16");
         public static readonly BroadbandGainStep_3_3 _17 = new BroadbandGainStep_3_3(17, "17");
         public static readonly BroadbandGainStep_3_3 _18 = new BroadbandGainStep_3_3(18, "18");
         public static readonly BroadbandGainStep_3_3 _19 = new BroadbandGainStep_3_3(19, "19");
         public static readonly BroadbandGainStep_3_3 _20 = new BroadbandGainStep_3_3(20, "20");
         public static readonly BroadbandGainStep_3_3 _21 = new BroadbandGainStep_3_3(21, "21");
         public static readonly BroadbandGainStep_3_3 _22 = new BroadbandGainStep_3_3(22, "22");
         public static readonly BroadbandGainStep_3_3 _23 = new BroadbandGainStep_3_3(23, "23");
         public static readonly BroadbandGainStep_3_3 _24 = new BroadbandGainStep_3_3(24, "24");
         public static readonly BroadbandGainStep_3_3 _25 = new BroadbandGainStep_3_3(25, "25");
         public static readonly BroadbandGainStep_3_3 _26 = new BroadbandGainStep_3_3(26, "26");
         public static readonly BroadbandGainStep_3_3 _27 = new BroadbandGainStep_3_3(27, "27");
         public static readonly BroadbandGainStep_3_3 _28 = new BroadbandGainStep_3_3(28, "28");
         public static readonly BroadbandGainStep_3_3 _29 = new BroadbandGainStep_3_3(29, "29");
         public static readonly BroadbandGainStep_3_3 _30 = new BroadbandGainStep_3_3(30, "30");
         public static readonly BroadbandGainStep_3_3 _31 = new BroadbandGainStep_3_3(31, "31");
         public static readonly BroadbandGainStep_3_3 _32 = new BroadbandGainStep_3_3(32, "32");
         public static readonly BroadbandGainStep_3_3 _33 = new BroadbandGainStep_3_3(33, "33");
         public static readonly BroadbandGainStep_3_3 _34 = new BroadbandGainStep_3_3(34, "34");
         public static readonly BroadbandGainStep_3_3 _35 = new BroadbandGainStep_3_3(35, "35");
         public static readonly BroadbandGainStep_3_3 _36 = new BroadbandGainStep_3_3(36, "36");
         public static readonly BroadbandGainStep_3_3 _37 = new BroadbandGainStep_3_3(37, "37");
         public static readonly BroadbandGainStep_3_3 _38 = new BroadbandGainStep_3_3(38, "38");
         public static readonly BroadbandGainStep_3_3 _39 = new BroadbandGainStep_3_3(39, "39");
         public static readonly BroadbandGainStep_3_3 _40 = new BroadbandGainStep_3_3(40, "40");
         public static readonly BroadbandGainStep_3_3 _41 = new BroadbandGainStep_3_3(41, "41");
         public static readonly BroadbandGainStep_3_3 _42 = new BroadbandGainStep_3_3(42, "42");
         public static readonly BroadbandGainStep_3_3 _43 = new BroadbandGainStep_3_3(43, "43");
         public static readonly BroadbandGainStep_3_3 _44 = new BroadbandGainStep_3_3(44, "44");
         public static readonly BroadbandGainStep_3_3 _45 = new BroadbandGainStep_3_3(45, "45");
         public static readonly BroadbandGainStep_3_3 _46 = new BroadbandGainStep_3_3(46, "46");
         public static readonly BroadbandGainStep_3_3 _47 = new BroadbandGainStep_3_3(47, "47");
         public static readonly BroadbandGainStep_3_3 _48 = new BroadbandGainStep_3_3(48, "48");
         public static readonly BroadbandGainStep_3_3 _49 = new BroadbandGainStep_3_3(49, "49");
         public static readonly BroadbandGainStep_3_3 _50 = new BroadbandGainStep_3_3(50, "50");
         public static readonly BroadbandGainStep_3_3 _51 = new BroadbandGainStep_3_3(51, "51");
         public static readonly BroadbandGainStep_3_3 _52 = new BroadbandGainStep_3_3(52, "52");
         public static readonly BroadbandGainStep_3_3 _53 = new BroadbandGainStep_3_3(53, "53");
         public static readonly BroadbandGainStep_3_3 _54 = new BroadbandGainStep_3_3(54, "54");
         public static readonly BroadbandGainStep_3_3 _55 = new BroadbandGainStep_3_3(55, "55");
         public static readonly BroadbandGainStep_3_3 _56 = new BroadbandGainStep_3_3(56, "56");
         public static readonly BroadbandGainStep_3_3 _57 = new BroadbandGainStep_3_3(57, "57");
         public static readonly BroadbandGainStep_3_3 _58 = new BroadbandGainStep_3_3(58, "58");
         public static readonly BroadbandGainStep_3_3 _59 = new BroadbandGainStep_3_3(59, "59");
         public static readonly BroadbandGainStep_3_3 _60 = new BroadbandGainStep_3_3(60, "60");
         public static readonly BroadbandGainStep_3_3 _61 = new BroadbandGainStep_3_3(61, "61");
         public static readonly BroadbandGainStep_3_3 _62 = new BroadbandGainStep_3_3(62, "62");
         /// <summary>
         /// _63 ends this type; the 3.3 block keeps the 3.1 range for broadband gain unchanged.
         /// </summary>
         public static readonly BroadbandGainStep_3_3 _63 = new BroadbandGainStep_3_3(63, "63");

         /// <summary>
         /// The lookup table for the 3.3 broadband gain steps, built after all 64 instances and
         /// listed in id order.
         /// </summary>
         public static readonly Steps<BroadbandGainStep_3_3> Steps = new Steps<BroadbandGainStep_3_3>(UnknownStepValue,
             _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31,
             _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63);

         /// <summary>
         /// Id cast into the 3.3 type. The same integer gives the 3.3 step here and the 3.1 step in
         /// the 3.1 type, so the type in the cast decides the block.
         /// </summary>
         public static explicit operator BroadbandGainStep_3_3(Int32 id)
         {
            return Steps.GetStepByID(id);
         }
         /// <summary>
         /// Name cast through the 3.3 table. The names match the 3.1 names, so text written for one
         /// block resolves in either, each to its own type.
         /// </summary>
         public static explicit operator BroadbandGainStep_3_3(String name)
         {
            return Steps.GetStepByName(name);
         }

         /// <summary>
         /// Private constructor forwarding to Step, so no other 3.3 broadband gain steps can be
         /// created.
         /// </summary>
         private BroadbandGainStep_3_3(Int32 id, String name) : base(id, name) { }
      }
      /// <summary>
      /// Broadband gain limit steps for 3.3: 128 values with ids 0 to 127, mirroring
      /// BroadbandGainLimitStep_3_1 field for field. Any change to one block's range must be made
      /// in the other by hand if the two are to stay matched, since nothing links them.
      /// </summary>
      public sealed class BroadbandGainLimitStep_3_3 : Step
      {
         /// <summary>
         /// Marker at -1 whose name gives the 3.3 block and the limit setting.
         /// </summary>
         public static readonly BroadbandGainLimitStep_3_3 UnknownStepValue = new BroadbandGainLimitStep_3_3(-1, "UnknownStepValue - ChannelGain 3.3 - BroadbandGainLimit");

         /// <summary>
         /// Fields run from _0 to _127, and each name is its id in decimal.
         /// </summary>
         public static readonly BroadbandGainLimitStep_3_3 _0 = new BroadbandGainLimitStep_3_3(0, "0");
         public static readonly BroadbandGainLimitStep_3_3 _1 = new BroadbandGainLimitStep_3_3(1, "1");
         public static readonly BroadbandGainLimitStep_3_3 _2 = new BroadbandGainLimitStep_3_3(2, "2");
         public static readonly BroadbandGainLimitStep_3_3 _3 = new BroadbandGainLimitStep_3_3(3, "3");
         public static readonly BroadbandGainLimitStep_3_3 _4 = new BroadbandGainLimitStep_3_3(4, "4");
         public static readonly BroadbandGainLimitStep_3_3 _5 = new BroadbandGainLimitStep_3_3(5, "5");
         public static readonly BroadbandGainLimitStep_3_3 _6 = new BroadbandGainLimitStep_3_3(6, "6");
         public static readonly BroadbandGainLimitStep_3_3 _7 = new BroadbandGainLimitStep_3_3(7, "7");
         public static readonly BroadbandGainLimitStep_3_3 _8 = new BroadbandGainLimitStep_3_3(8, "8");
         public static readonly BroadbandGainLimitStep_3_3 _9 = new BroadbandGainLimitStep_3_3(9, "9");
         public static readonly BroadbandGainLimitStep_3_3 _10 = new BroadbandGainLimitStep_3_3(10, "10");
         public static readonly BroadbandGainLimitStep_3_3 _11 = new BroadbandGainLimitStep_3_3(11, "11");
         public static readonly BroadbandGainLimitStep_3_3 _12 = new BroadbandGainLimitStep_3_3(12, "12");
         public static readonly BroadbandGainLimitStep_3_3 _13 = new BroadbandGainLimitStep_3_3(13, "13");
         public static readonly BroadbandGainLimitStep_3_3 _14 = new BroadbandGainLimitStep_3_3(14, "14");
         public static readonly BroadbandGainLimitStep_3_3 _15 = new BroadbandGainLimitStep_3_3(15, "15");
         public static readonly BroadbandGainLimitStep_3_3 _16 = new BroadbandGainLimitStep_3_3(16, "16");
         public static readonly BroadbandGainLimitStep_3_3 _17 = new BroadbandGainLimitStep_3_3(17, "17");
         public static readonly BroadbandGainLimitStep_3_3 _18 = new BroadbandGainLimitStep_3_3(18, "18");
         public static readonly BroadbandGainLimitStep_3_3 _19 = new BroadbandGainLimitStep_3_3(19, "19");
         public static readonly BroadbandGainLimitStep_3_3 _20 = new BroadbandGainLimitStep_3_3(20, "20");
         public static readonly BroadbandGainLimitStep_3_3 _21 = new BroadbandGainLimitStep_3_3(21, "21");
         public static readonly BroadbandGainLimitStep_3_3 _22 = new BroadbandGainLimitStep_3_3(22, "22");
         public static readonly BroadbandGainLimitStep_3_3 _23 = new BroadbandGainLimitStep_3_3(23, "23");
         public static readonly BroadbandGainLimitStep_3_3 _24 = new BroadbandGainLimitStep_3_3(24, "24");
         public static readonly BroadbandGainLimitStep_3_3 _25 = new BroadbandGainLimitStep_3_3(25, "25");
         public static readonly BroadbandGainLimitStep_3_3 _26 = new BroadbandGainLimitStep_3_3(26, "26");
         public static readonly BroadbandGainLimitStep_3_3 _27 = new BroadbandGainLimitStep_3_3(27, "27");
         public static readonly BroadbandGainLimitStep_3_3 _28 = new BroadbandGainLimitStep_3_3(28, "28");
         public static readonly BroadbandGainLimitStep_3_3 _29 = new BroadbandGainLimitStep_3_3(29, "29");
         public static readonly BroadbandGainLimitStep_3_3 _30 = new BroadbandGainLimitStep_3_3(30, "30");
         public static readonly BroadbandGainLimitStep_3_3 _31 = new BroadbandGainLimitStep_3_3(31, "31");
         public static readonly BroadbandGainLimitStep_3_3 _32 = new BroadbandGainLimitStep_3_3(32, "32");
         public static readonly BroadbandGainLimitStep_3_3 _33 = new BroadbandGainLimitStep_3_3(33, "33");
         public static readonly BroadbandGainLimitStep_3_3 _34 = new BroadbandGainLimitStep_3_3(34, "34");
         public static readonly BroadbandGainLimitStep_3_3 _35 = new BroadbandGainLimitStep_3_3(35, "35");
         public static readonly BroadbandGainLimitStep_3_3 _36 = new BroadbandGainLimitStep_3_3(36, "36");
         public static readonly BroadbandGainLimitStep_3_3 _37 = new BroadbandGainLimitStep_3_3(37, "37");
         public static readonly BroadbandGainLimitStep_3_3 _38 = new BroadbandGainLimitStep_3_3(38, "38");
         public static readonly BroadbandGainLimitStep_3_3 _39 = new BroadbandGainLimitStep_3_3(39, "39");
         public static readonly BroadbandGainLimitStep_3_3 _40 = new BroadbandGainLimitStep_3_3(40, "40");
         public static readonly BroadbandGainLimitStep_3_3 _41 = new BroadbandGainLimitStep_3_3(41, "41");
         public static readonly BroadbandGainLimitStep_3_3 _42 = new BroadbandGainLimitStep_3_3(42, "42");
         public static readonly BroadbandGainLimitStep_3_3 _43 = new BroadbandGainLimitStep_3_3(43, "43");
         public static readonly BroadbandGainLimitStep_3_3 _44 = new BroadbandGainLimitStep_3_3(44, "44");
         public static readonly BroadbandGainLimitStep_3_3 _45 = new BroadbandGainLimitStep_3_3(45, "45");
         public static readonly BroadbandGainLimitStep_3_3 _46 = new BroadbandGainLimitStep_3_3(46, "46");
         public static readonly BroadbandGainLimitStep_3_3 _47 = new BroadbandGainLimitStep_3_3(47, "47");
         public static readonly BroadbandGainLimitStep_3_3 _48 = new BroadbandGainLimitStep_3_3(48, "48");
         public static readonly BroadbandGainLimitStep_3_3 _49 = new BroadbandGainLimitStep_3_3(49, "49");
         public static readonly BroadbandGainLimitStep_3_3 _50 = new BroadbandGainLimitStep_3_3(50, "50");
         public static readonly BroadbandGainLimitStep_3_3 _51 = new BroadbandGainLimitStep_3_3(51, "51");
         public static readonly BroadbandGainLimitStep_3_3 _52 = new BroadbandGainLimitStep_3_3(52, "52");
         public static readonly BroadbandGainLimitStep_3_3 _53 = new BroadbandGainLimitStep_3_3(53, "53");
         public static readonly BroadbandGainLimitStep_3_3 _54 = new BroadbandGainLimitStep_3_3(54, "54");
         public static readonly BroadbandGainLimitStep_3_3 _55 = new BroadbandGainLimitStep_3_3(55, "55");
         public static readonly BroadbandGainLimitStep_3_3 _56 = new BroadbandGainLimitStep_3_3(56, "56");
         public static readonly BroadbandGainLimitStep_3_3 _57 = new BroadbandGainLimitStep_3_3(57, "57");
         public static readonly BroadbandGainLimitStep_3_3 _58 = new BroadbandGainLimitStep_3_3(58, "58");
         public static readonly BroadbandGainLimitStep_3_3 _59 = new BroadbandGainLimitStep_3_3(59, "59");
         public static readonly BroadbandGainLimitStep_3_3 _60 = new BroadbandGainLimitStep_3_3(60, "60");
         public static readonly BroadbandGainLimitStep_3_3 _61 = new BroadbandGainLimitStep_3_3(61, "61");
         public static readonly BroadbandGainLimitStep_3_3 _62 = new BroadbandGainLimitStep_3_3(62, "62");
         public static readonly BroadbandGainLimitStep_3_3 _63 = new BroadbandGainLimitStep_3_3(63, "63");
         /// <summary>
         /// As in 3.1, ids 64 to 127 exist for the limit and physical gain types but not for the
         /// gain or offset types.
         /// </summary>
         public static readonly BroadbandGainLimitStep_3_3 _64 = new BroadbandGainLimitStep_3_3(64, "64");
         public static readonly BroadbandGainLimitStep_3_3 _65 = new BroadbandGainLimitStep_3_3(65, "65");
         public static readonly BroadbandGainLimitStep_3_3 _66 = new BroadbandGainLimitStep_3_3(66, "66");
         public static readonly BroadbandGainLimitStep_3_3 _67 = new BroadbandGainLimitStep_3_3(67, "67");
         public static readonly BroadbandGainLimitStep_3_3 _68 = new BroadbandGainLimitStep_3_3(68, "68");
         public static readonly BroadbandGainLimitStep_3_3 _69 = new BroadbandGainLimitStep_3_3(69, "69");
         public static readonly BroadbandGainLimitStep_3_3 _70 = new BroadbandGainLimitStep_3_3(70, "70");
         public static readonly BroadbandGainLimitStep_3_3 _71 = new BroadbandGainLimitStep_3_3(71, "71");
         public static readonly BroadbandGainLimitStep_3_3 _72 = new BroadbandGainLimitStep_3_3(72, "72");
         public static readonly BroadbandGainLimitStep_3_3 _73 = new BroadbandGainLimitStep_3_3(73, "73");
         public static readonly BroadbandGainLimitStep_3_3 _74 = new BroadbandGainLimitStep_3_3(74, "74");
         public static readonly BroadbandGainLimitStep_3_3 _75 = new BroadbandGainLimitStep_3_3(75, "75");
         public static readonly BroadbandGainLimitStep_3_3 _76 = new BroadbandGainLimitStep_3_3(76, "76");
         public static readonly BroadbandGainLimitStep_3_3 _77 = new BroadbandGainLimitStep_3_3(77, "77");
         public static readonly BroadbandGainLimitStep_3_3 _78 = new BroadbandGainLimitStep_3_3(78, "78");
         public static readonly BroadbandGainLimitStep_3_3 _79 = new BroadbandGainLimitStep_3_3(79, "79");
         public static readonly BroadbandGainLimitStep_3_3 _80 = new BroadbandGainLimitStep_3_3(80, "80");
         public static readonly BroadbandGainLimitStep_3_3 _81 = new BroadbandGainLimitStep_3_3(81, "81");
         public static readonly BroadbandGainLimitStep_3_3 _82 = new BroadbandGainLimitStep_3_3(82, "82");
         public static readonly BroadbandGainLimitStep_3_3 _83 = new BroadbandGainLimitStep_3_3(83, "83");
         public static readonly BroadbandGainLimitStep_3_3 _84 = new BroadbandGainLimitStep_3_3(84, "84");
         public static readonly BroadbandGainLimitStep_3_3 _85 = new BroadbandGainLimitStep_3_3(85, "85");
         public static readonly BroadbandGainLimitStep_3_3 _86 = new BroadbandGainLimitStep_3_3(86, "86");
         public static readonly BroadbandGainLimitStep_3_3 _87 = new BroadbandGainLimitStep_3_3(87, "87");
         public static readonly BroadbandGainLimitStep_3_3 _88 = new BroadbandGainLimitStep_3_3(88, "88");
         public static readonly BroadbandGainLimitStep_3_3 _89 = new BroadbandGainLimitStep_3_3(89, "89");
         public static readonly BroadbandGainLimitStep_3_3 _90 = new BroadbandGainLimitStep_3_3(90, "90");
         public static readonly BroadbandGainLimitStep_3_3 _91 = new BroadbandGainLimitStep_3_3(91, "91");
         public static readonly BroadbandGainLimitStep_3_3 _92 = new BroadbandGainLimitStep_3_3(92, "92");
         public static readonly BroadbandGainLimitStep_3_3 _93 = new BroadbandGainLimitStep_3_3(93, "93");
         public static readonly BroadbandGainLimitStep_3_3 _94 = new BroadbandGainLimitStep_3_3(94, "94");
         public static readonly BroadbandGainLimitStep_3_3 _95 = new BroadbandGainLimitStep_3_3(95, "95");
         public static readonly BroadbandGainLimitStep_3_3 _96 = new BroadbandGainLimitStep_3_3(96, "96");
         public static readonly BroadbandGainLimitStep_3_3 _97 = new BroadbandGainLimitStep_3_3(97, "97");
         public static readonly BroadbandGainLimitStep_3_3 _98 = new BroadbandGainLimitStep_3_3(98, "98");
         public static readonly BroadbandGainLimitStep_3_3 _99 = new BroadbandGainLimitStep_3_3(99, "99");
         public static readonly BroadbandGainLimitStep_3_3 _100 = new BroadbandGainLimitStep_3_3(100, "100");
         public static readonly BroadbandGainLimitStep_3_3 _101 = new BroadbandGainLimitStep_3_3(101, "101");
         public static readonly BroadbandGainLimitStep_3_3 _102 = new BroadbandGainLimitStep_3_3(102, "102");
         public static readonly BroadbandGainLimitStep_3_3 _103 = new BroadbandGainLimitStep_3_3(103, "103");
         public static readonly BroadbandGainLimitStep_3_3 _104 = new BroadbandGainLimitStep_3_3(104, "104");
         public static readonly BroadbandGainLimitStep_3_3 _105 = new BroadbandGainLimitStep_3_3(105, "105");
         public static readonly BroadbandGainLimitStep_3_3 _106 = new BroadbandGainLimitStep_3_3(106, "106");
         public static readonly BroadbandGainLimitStep_3_3 _107 = new BroadbandGainLimitStep_3_3(107, "107");
         public static readonly BroadbandGainLimitStep_3_3 _108 = new BroadbandGainLimitStep_3_3(108, "108");
         public static readonly BroadbandGainLimitStep_3_3 _109 = new BroadbandGainLimitStep_3_3(109, "109");
         public static readonly BroadbandGainLimitStep_3_3 _110 = new BroadbandGainLimitStep_3_3(110, "110");
         public static readonly BroadbandGainLimitStep_3_3 _111 = new BroadbandGainLimitStep_3_3(111, "111");
         public static readonly BroadbandGainLimitStep_3_3 _112 = new BroadbandGainLimitStep_3_3(112, "112");
         public static readonly BroadbandGainLimitStep_3_3 _113 = new BroadbandGainLimitStep_3_3(113, "113");
         public static readonly BroadbandGainLimitStep_3_3 _114 = new BroadbandGainLimitStep_3_3(114, "114");
         public static readonly BroadbandGainLimitStep_3_3 _115 = new BroadbandGainLimitStep_3_3(115, "115");
         public static readonly BroadbandGainLimitStep_3_3 _116 = new BroadbandGainLimitStep_3_3(116, "116");
         public static readonly BroadbandGainLimitStep_3_3 _117 = new BroadbandGainLimitStep_3_3(117, "117");
         public static readonly BroadbandGainLimitStep_3_3 _118 = new BroadbandGainLimitStep_3_3(118, "118");
         public static readonly BroadbandGainLimitStep_3_3 _119 = new BroadbandGainLimitStep_3_3(119, "119");
         public static readonly BroadbandGainLimitStep_3_3 _120 = new BroadbandGainLimitStep_3_3(120, "120");
         public static readonly BroadbandGainLimitStep_3_3 _121 = new BroadbandGainLimitStep_3_3(121, "121");
         public static readonly BroadbandGainLimitStep_3_3 _122 = new BroadbandGainLimitStep_3_3(122, "122");
         public static readonly BroadbandGainLimitStep_3_3 _123 = new BroadbandGainLimitStep_3_3(123, "123");
         public static readonly BroadbandGainLimitStep_3_3 _124 = new BroadbandGainLimitStep_3_3(124, "124");
         public static readonly BroadbandGainLimitStep_3_3 _125 = new BroadbandGainLimitStep_3_3(125, "125");
         public static readonly BroadbandGainLimitStep_3_3 _126 = new BroadbandGainLimitStep_3_3(126, "126");
         /// <summary>
         /// _127 is the top of the 3.3 limit range, 128 steps counting from 0.
         /// </summary>
         public static readonly BroadbandGainLimitStep_3_3 _127 = new BroadbandGainLimitStep_3_3(127, "127");

         /// <summary>
         /// The table of all 128 limit steps in id order. Keeping it below the instance fields
         /// matters here just as in 3.1, because an earlier position would capture null references.
         /// </summary>
         public static readonly Steps<BroadbandGainLimitStep_3_3> Steps = new Steps<BroadbandGainLimitStep_3_3>(UnknownStepValue,
             _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31,
             _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63, _64, _65, _66, _67, _68, _69, _70, _71, _72, _73, _74, _75, _76, _77, _78, _79, _80, _81, _82, _83, _84, _85, _86, _87, _88, _89, _90, _91, _92, _93, _94, _95, _96, _97, _98, _99, _100, _101, _102, _103, _104, _105, _106, _107, _108, _109, _110, _111, _112, _113, _114, _115, _116, _117, _118, _119, _120, _121, _122, _123, _124, _125, _126, _127);

         /// <summary>
         /// Id cast: (BroadbandGainLimitStep_3_3)127 yields _127 through this type's own table,
         /// which does not share entries with the 3.1 table.
         /// </summary>
         public static explicit operator BroadbandGainLimitStep_3_3(Int32 id)
         {
            return Steps.GetStepByID(id);
         }
         /// <summary>
         /// Name cast: the decimal name "127" resolves to the same step as id 127.
         /// </summary>
         public static explicit operator BroadbandGainLimitStep_3_3(String name)
         {
            return Steps.GetStepByName(name);
         }

         /// <summary>
         /// Private constructor; id and name pass to Step unchecked.
         /// </summary>
         private BroadbandGainLimitStep_3_3(Int32 id, String name) : base(id, name) { }
      }
      /// <summary>
      /// Gain limit offset steps for 3.3: 64 values with ids 0 to 63, identical in ids and names to
      /// the 3.1 offsets and to the 3.3 broadband gain steps. The type alone keeps them apart.
      /// </summary>
      public sealed class GainLimitOffsetsStep_3_3 : Step
      {
         /// <summary>
         /// This type's marker at -1, outside the regular id range.
         /// </summary>
         public static readonly GainLimitOffsetsStep_3_3 UnknownStepValue = new GainLimitOffsetsStep_3_3(-1, "UnknownStepValue - ChannelGain 3.3 - GainLimitOffsets");

         /// <summary>
         /// _0 begins the 64 offset steps. Each name is the id in decimal, so _42 has id 42.
         /// </summary>
         public static readonly GainLimitOffsetsStep_3_3 _0 = new GainLimitOffsetsStep_3_3(0, "0");
         public static readonly GainLimitOffsetsStep_3_3 _1 = new GainLimitOffsetsStep_3_3(1, "1");
         public static readonly GainLimitOffsetsStep_3_3 _2 = new GainLimitOffsetsStep_3_3(2, "2");
         public static readonly GainLimitOffsetsStep_3_3 _3 = new GainLimitOffsetsStep_3_3(3, "3");
         public static readonly GainLimitOffsetsStep_3_3 _4 = new GainLimitOffsetsStep_3_3(4, "4");
         public static readonly GainLimitOffsetsStep_3_3 _5 = new GainLimitOffsetsStep_3_3(5, "5");
         public static readonly GainLimitOffsetsStep_3_3 _6 = new GainLimitOffsetsStep_3_3(6, "6");
         public static readonly GainLimitOffsetsStep_3_3 _7 = new GainLimitOffsetsStep_3_3(7, "7");
         public static readonly GainLimitOffsetsStep_3_3 _8 = new GainLimitOffsetsStep_3_3(8, "8");
         public static readonly GainLimitOffsetsStep_3_3 _9 = new GainLimitOffsetsStep_3_3(9, "9");
         public static readonly GainLimitOffsetsStep_3_3 _10 = new GainLimitOffsetsStep_3_3(10, "10");
         public static readonly GainLimitOffsetsStep_3_3 _11 = new GainLimitOffsetsStep_3_3(11, "11");
         public static readonly GainLimitOffsetsStep_3_3 _12 = new GainLimitOffsetsStep_3_3(12, "12");
         public static readonly GainLimitOffsetsStep_3_3 _13 = new GainLimitOffsetsStep_3_3(13, "13");
         public static readonly GainLimitOffsetsStep_3_3 _14 = new GainLimitOffsetsStep_3_3(14, "14");
         public static readonly GainLimitOffsetsStep_3_3 _15 = new GainLimitOffsetsStep_3_3(15, "15");
         public static readonly GainLimitOffsetsStep_3_3 _16 = new GainLimitOffsetsStep_3_3(16, "16");
         public static readonly GainLimitOffsetsStep_3_3 _17 = new GainLimitOffsetsStep_3_3(17, "17");
         public static readonly GainLimitOffsetsStep_3_3 _18 = new GainLimitOffsetsStep_3_3(18, "18");
         public static readonly GainLimitOffsetsStep_3_3 _19 = new GainLimitOffsetsStep_3_3(19, "19");
         public static readonly GainLimitOffsetsStep_3_3 _20 = new GainLimitOffsetsStep_3_3(20, "20");
         public static readonly GainLimitOffsetsStep_3_3 _21 = new GainLimitOffsetsStep_3_3(21, "21");
         public static readonly GainLimitOffsetsStep_3_3 _22 = new GainLimitOffsetsStep_3_3(22, "22");
         public static readonly GainLimitOffsetsStep_3_3 _23 = new GainLimitOffsetsStep_3_3(23, "23");
         public static readonly GainLimitOffsetsStep_3_3 _24 = new GainLimitOffsetsStep_3_3(24, "24");
         public static readonly GainLimitOffsetsStep_3_3 _25 = new GainLimitOffsetsStep_3_3(25, "25");
         public static readonly GainLimitOffsetsStep_3_3 _26 = new GainLimitOffsetsStep_3_3(26, "26");
         public static readonly GainLimitOffsetsStep_3_3 _27 = new GainLimitOffsetsStep_3_3(27, "27");
         public static readonly GainLimitOffsetsStep_3_3 _28 = new GainLimitOffsetsStep_3_3(28, "28");
         public static readonly GainLimitOffsetsStep_3_3 _29 = new GainLimitOffsetsStep_3_3(29, "29");
         public static readonly GainLimitOffsetsStep_3_3 _30 = new GainLimitOffsetsStep_3_3(30, "30");
         public static readonly GainLimitOffsetsStep_3_3 _31 = new GainLimitOffsetsStep_3_3(31, "31");
         public static readonly GainLimitOffsetsStep_3_3 _32 = new GainLimitOffsetsStep_3_3(32, "32");
         public static readonly GainLimitOffsetsStep_3_3 _33 = new GainLimitOffsetsStep_3_3(33, "33");
         public static readonly GainLimitOffsetsStep_3_3 _34 = new GainLimitOffsetsStep_3_3(34, "34");
         public static readonly GainLimitOffsetsStep_3_3 _35 = new GainLimitOffsetsStep_3_3(35, "35");
         public static readonly GainLimitOffsetsStep_3_3 _36 = new GainLimitOffsetsStep_3_3(36, "36");
         public static readonly GainLimitOffsetsStep_3_3 _37 = new GainLimitOffsetsStep_3_3(37, "37");
         public static readonly GainLimitOffsetsStep_3_3 _38 = new GainLimitOffsetsStep_3_3(38, "38");
         public static readonly GainLimitOffsetsStep_3_3 _39 = new GainLimitOffsetsStep_3_3(39, "39");
         public static readonly GainLimitOffsetsStep_3_3 _40 = new GainLimitOffsetsStep_3_3(40, "40");
         public static readonly GainLimitOffsetsStep_3_3 _41 = new GainLimitOffsetsStep_3_3(41, "41");
         public static readonly GainLimitOffsetsStep_3_3 _42 = new GainLimitOffsetsStep_3_3(42, "42");
         public static readonly GainLimitOffsetsStep_3_3 _43 = new GainLimitOffsetsStep_3_3(43, "43");
         public static readonly GainLimitOffsetsStep_3_3 _44 = new GainLimitOffsetsStep_3_3(44, "44");
         public static readonly GainLimitOffsetsStep_3_3 _45 = new GainLimitOffsetsStep_3_3(45, "45");
         public static readonly GainLimitOffsetsStep_3_3 _46 = new GainLimitOffsetsStep_3_3(46, "46");
         public static readonly GainLimitOffsetsStep_3_3 _47 = new GainLimitOffsetsStep_3_3(47, "47");
         public static readonly GainLimitOffsetsStep_3_3 _48 = new GainLimitOffsetsStep_3_3(48, "48");
         public static readonly GainLimitOffsetsStep_3_3 _49 = new GainLimitOffsetsStep_3_3(49, "49");
         public static readonly GainLimitOffsetsStep_3_3 _50 = new GainLimitOffsetsStep_3_3(50, "50");
         public static readonly GainLimitOffsetsStep_3_3 _51 = new GainLimitOffsetsStep_3_3(51, "51");
         public static readonly GainLimitOffsetsStep_3_3 _52 = new GainLimitOffsetsStep_3_3(52, "52");
         public static readonly GainLimitOffsetsStep_3_3 _53 = new GainLimitOffsetsStep_3_3(53, "53");
         public static readonly GainLimitOffsetsStep_3_3 _54 = new GainLimitOffsetsStep_3_3(54, "54");
         public static readonly GainLimitOffsetsStep_3_3 _55 = new GainLimitOffsetsStep_3_3(55, "55");
         public static readonly GainLimitOffsetsStep_3_3 _56 = new GainLimitOffsetsStep_3_3(56, "56");
         public static readonly GainLimitOffsetsStep_3_3 _57 = new GainLimitOffsetsStep_3_3(57, "57");
         public static readonly GainLimitOffsetsStep_3_3 _58 = new GainLimitOffsetsStep_3_3(58, "58");
         public static readonly GainLimitOffsetsStep_3_3 _59 = new GainLimitOffsetsStep_3_3(59, "59");
         public static readonly GainLimitOffsetsStep_3_3 _60 = new GainLimitOffsetsStep_3_3(60, "60");
         public static readonly GainLimitOffsetsStep_3_3 _61 = new GainLimitOffsetsStep_3_3(61, "61");
         public static readonly GainLimitOffsetsStep_3_3 _62 = new GainLimitOffsetsStep_3_3(62, "62");
         /// <summary>
         /// _63 is the last 3.3 offset step.
         /// </summary>
         public static readonly GainLimitOffsetsStep_3_3 _63 = new GainLimitOffsetsStep_3_3(63, "63");

         /// <summary>
         /// The table of the 64 offset steps in id order, with the marker kept separate as the
         /// first argument.
         /// </summary>
         public static readonly Steps<GainLimitOffsetsStep_3_3> Steps = new Steps<GainLimitOffsetsStep_3_3>(UnknownStepValue,
             _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31,
             _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63);

         /// <summary>
         /// Id cast: (GainLimitOffsetsStep_3_3)42 yields _42 through the table's id lookup.
         /// </summary>
         public static explicit operator GainLimitOffsetsStep_3_3(Int32 id)
         {
            return Steps.GetStepByID(id);
         }
         /// <summary>
         /// Name cast: "42" yields the same step as the id 42, because names mirror ids.
         /// </summary>
         public static explicit operator GainLimitOffsetsStep_3_3(String name)
         {
            return Steps.GetStepByName(name);
         }

         /// <summary>
         /// Private constructor that forwards to Step.
         /// </summary>
         private GainLimitOffsetsStep_3_3(Int32 id, String name) : base(id, name) { }
      }
      /// <summary>
      /// Active gain channel counts for 3.3, encoded exactly as in 3.1: the id is the count minus
      /// 17, covering 17 to 48 channels in 32 steps. A count of 40 is therefore id 23 in both
      /// blocks.
      /// </summary>
      public sealed class NumberOfActiveGainChannelsStep_3_3 : Step
      {
         /// <summary>
         /// Marker at -1, clear of the encoded ids 0 to 31.
         /// </summary>
         public static readonly NumberOfActiveGainChannelsStep_3_3 UnknownStepValue = new NumberOfActiveGainChannelsStep_3_3(-1, "UnknownStepValue - ChannelGain 3.3 - NumberOfActiveGainChannels");

         /// <summary>
         /// Id 0 is 17 channels; each later field adds one channel and one id.
         /// </summary>
         public static readonly NumberOfActiveGainChannelsStep_3_3 _17_Channels = new NumberOfActiveGainChannelsStep_3_3(0, "17 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _18_Channels = new NumberOfActiveGainChannelsStep_3_3(1, "18 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _19_Channels = new NumberOfActiveGainChannelsStep_3_3(2, "19 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _20_Channels = new NumberOfActiveGainChannelsStep_3_3(3, "20 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _21_Channels = new NumberOfActiveGainChannelsStep_3_3(4, "21 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _22_Channels = new NumberOfActiveGainChannelsStep_3_3(5, "22 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _23_Channels = new NumberOfActiveGainChannelsStep_3_3(6, "23 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _24_Channels = new NumberOfActiveGainChannelsStep_3_3(7, "24 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _25_Channels = new NumberOfActiveGainChannelsStep_3_3(8, "25 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _26_Channels = new NumberOfActiveGainChannelsStep_3_3(9, "26 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _27_Channels = new NumberOfActiveGainChannelsStep_3_3(10, "27 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _28_Channels = new NumberOfActiveGainChannelsStep_3_3(11, "28 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _29_Channels = new NumberOfActiveGainChannelsStep_3_3(12, "29 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _30_Channels = new NumberOfActiveGainChannelsStep_3_3(13, "30 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _31_Channels = new NumberOfActiveGainChannelsStep_3_3(14, "31 Channels");
         /// <summary>
         /// 32 channels again sits at id 15, matching the 3.1 encoding.
         /// </summary>
         public static readonly NumberOfActiveGainChannelsStep_3_3 _32_Channels = new NumberOfActiveGainChannelsStep_3_3(15, "32 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _33_Channels = new NumberOfActiveGainChannelsStep_3_3(16, "33 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _34_Channels = new NumberOfActiveGainChannelsStep_3_3(17, "34 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _35_Channels = new NumberOfActiveGainChannelsStep_3_3(18, "35 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _36_Channels = new NumberOfActiveGainChannelsStep_3_3(19, "36 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _37_Channels = new NumberOfActiveGainChannelsStep_3_3(20, "37 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _38_Channels = new NumberOfActiveGainChannelsStep_3_3(21, "38 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _39_Channels = new NumberOfActiveGainChannelsStep_3_3(22, "39 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _40_Channels = new NumberOfActiveGainChannelsStep_3_3(23, "40 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _41_Channels = new NumberOfActiveGainChannelsStep_3_3(24, "41 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _42_Channels = new NumberOfActiveGainChannelsStep_3_3(25, "42 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _43_Channels = new NumberOfActiveGainChannelsStep_3_3(26, "43 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _44_Channels = new NumberOfActiveGainChannelsStep_3_3(27, "44 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _45_Channels = new NumberOfActiveGainChannelsStep_3_3(28, "45 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _46_Channels = new NumberOfActiveGainChannelsStep_3_3(29, "46 Channels");
         public static readonly NumberOfActiveGainChannelsStep_3_3 _47_Channels = new NumberOfActiveGainChannelsStep_3_3(30, "47 Channels");
         /// <summary>
         /// 48 channels is the last step, at id 31.
         /// </summary>
         public static readonly NumberOfActiveGainChannelsStep_3_3 _48_Channels = new NumberOfActiveGainChannelsStep_3_3(31, "48 Channels");

         /// <summary>
         /// The table lists the 32 steps four per line in ascending id, with the marker first.
         /// </summary>
         public static readonly Steps<NumberOfActiveGainChannelsStep_3_3> Steps = new Steps<NumberOfActiveGainChannelsStep_3_3>(UnknownStepValue,
             _17_Channels, _18_Channels, _19_Channels, _20_Channels,
             _21_Channels, _22_Channels, _23_Channels, _24_Channels,
             _25_Channels, _26_Channels, _27_Channels, _28_Channels,
             _29_Channels, _30_Channels, _31_Channels, _32_Channels,
             _33_Channels, _34_Channels, _35_Channels, _36_Channels,
             _37_Channels, _38_Channels, _39_Channels, _40_Channels,
             _41_Channels, _42_Channels, _43_Channels, _44_Channels,
             _45_Channels, _46_Channels, _47_Channels, _48_Channels);

         /// <summary>
         /// The id cast expects the encoded id: (NumberOfActiveGainChannelsStep_3_3)0 is
         /// _17_Channels, not a zero-channel setting, and a raw count passed here selects a step 17
         /// channels higher.
         /// </summary>
         public static explicit operator NumberOfActiveGainChannelsStep_3_3(Int32 id)
         {
            return Steps.GetStepByID(id);
         }
         /// <summary>
         /// The name cast takes the text with the count and a capital C, e.g. "40 Channels" for id
         /// 23.
         /// </summary>
         public static explicit operator NumberOfActiveGainChannelsStep_3_3(String name)
         {
            return Steps.GetStepByName(name);
         }

         /// <summary>
         /// Private constructor; the offset of 17 is fixed only by the field list above.
         /// </summary>
         private NumberOfActiveGainChannelsStep_3_3(Int32 id, String name) : base(id, name) { }
      }
      /// <summary>
      /// Logical gain channel layouts for 3.3, with the same eight ids and names as the 3.1 type.
      /// Two counts appear twice, so the count alone does not pick a step.
      /// </summary>
      public sealed class NumberOfLogicalGainChannelsStep_3_3 : Step
      {
         /// <summary>
         /// Marker at -1 for the 3.3 logical channel setting.
         /// </summary>
         public static readonly NumberOfLogicalGainChannelsStep_3_3 UnknownStepValue = new NumberOfLogicalGainChannelsStep_3_3(-1, "UnknownStepValue - ChannelGain 3.3 - NumberOfLogicalGainChannels");

         /// <summary>
         /// Id 0 is 20 channels, and ids 1 to 5 step down through 16, 12, 8, 6 and 4 channels.
         /// </summary>
         public static readonly NumberOfLogicalGainChannelsStep_3_3 _20_channels = new NumberOfLogicalGainChannelsStep_3_3(0, "20 channels");
         public static readonly NumberOfLogicalGainChannelsStep_3_3 _16_channels = new NumberOfLogicalGainChannelsStep_3_3(1, "16 channels");
         public static readonly NumberOfLogicalGainChannelsStep_3_3 _12_channels = new NumberOfLogicalGainChannelsStep_3_3(2, "12 channels");
         public static readonly NumberOfLogicalGainChannelsStep_3_3 _8_channels = new NumberOfLogicalGainChannelsStep_3_3(3, "8 channels");
         public static readonly NumberOfLogicalGainChannelsStep_3_3 _6_channels = new NumberOfLogicalGainChannelsStep_3_3(4, "6 channels");
         public static readonly NumberOfLogicalGainChannelsStep_3_3 _4_channels = new NumberOfLogicalGainChannelsStep_3_3(5, "4 channels");
         /// <summary>
         /// Ids 6 and 7 repeat 16 and 12 channels under longer names, so "16 channels" is id 1
         /// while "16 channels for SuperPower" is id 6.
         /// </summary>
         public static readonly NumberOfLogicalGainChannelsStep_3_3 _16_channels_for_SuperPower = new NumberOfLogicalGainChannelsStep_3_3(6, "16 channels for SuperPower");
         public static readonly NumberOfLogicalGainChannelsStep_3_3 _12_channels_for_SuperPower = new NumberOfLogicalGainChannelsStep_3_3(7, "12 channels for SuperPower");

         /// <summary>
         /// The table of the eight layouts in id order, followed by the casts that read it.
         /// </summary>
         public static readonly Steps<NumberOfLogicalGainChannelsStep_3_3> Steps = new Steps<NumberOfLogicalGainChannelsStep_3_3>(UnknownStepValue,
             _20_channels, _16_channels, _12_channels, _8_channels,
             _6_channels, _4_channels, _16_channels_for_SuperPower, _12_channels_for_SuperPower);

         /// <summary>
         /// Id cast: (NumberOfLogicalGainChannelsStep_3_3)7 gives _12_channels_for_SuperPower, and
         /// 2 gives _12_channels.
         /// </summary>
         public static explicit operator NumberOfLogicalGainChannelsStep_3_3(Int32 id)
         {
            return Steps.GetStepByID(id);
         }
         /// <summary>
         /// Name cast on the full lower-case name text, which is the only way besides the id to
         /// tell the two 16-channel and the two 12-channel layouts apart.
         /// </summary>
         public static explicit operator NumberOfLogicalGainChannelsStep_3_3(String name)
         {
            return Steps.GetStepByName(name);
         }

         /// <summary>
         /// Private constructor; the eight fields above are the complete set of this type.
         /// </summary>
         private NumberOfLogicalGainChannelsStep_3_3(Int32 id, String name) : base(id, name) { }
      }
      /// <summary>
      /// Physical gain steps for 3.3: 128 values with ids 0 to 127, each named by its id in
      /// decimal, matching PhysicalGainsStep_3_1 in ids and names but not in type.
      /// </summary>
      public sealed class PhysicalGainsStep_3_3 : Step
      {
         /// <summary>
         /// Marker at -1 naming the 3.3 block and the physical gains setting; it is the last of the
         /// twelve markers in this grouping.
         /// </summary>
         public static readonly PhysicalGainsStep_3_3 UnknownStepValue = new PhysicalGainsStep_3_3(-1, "UnknownStepValue - ChannelGain 3.3 - PhysicalGains");

         /// <summary>
         /// The fields run without gaps from _0, so the id of each step equals the number in its
         /// field name.
         /// </summary>
         public static readonly PhysicalGainsStep_3_3 _0 = new PhysicalGainsStep_3_3(0, "0");
         public static readonly PhysicalGainsStep_3_3 _1 = new PhysicalGainsStep_3_3(1, "1");
         public static readonly PhysicalGainsStep_3_3 _2 = new PhysicalGainsStep_3_3(2, "2");
         public static readonly PhysicalGainsStep_3_3 _3 = new PhysicalGainsStep_3_3(3, "3");
         public static readonly PhysicalGainsStep_3_3 _4 = new PhysicalGainsStep_3_3(4, "4");
         public static readonly PhysicalGainsStep_3_3 _5 = new PhysicalGainsStep_3_3(5, "5");
         public static readonly PhysicalGainsStep_3_3 _6 = new PhysicalGainsStep_3_3(6, "6");
         public static readonly PhysicalGainsStep_3_3 _7 = new PhysicalGainsStep_3_3(7, "7");
         public static readonly PhysicalGainsStep_3_3 _8 = new PhysicalGainsStep_3_3(8, "8");
         public static readonly PhysicalGainsStep_3_3 _9 = new PhysicalGainsStep_3_3(9, "9");
         public static readonly PhysicalGainsStep_3_3 _10 = new PhysicalGainsStep_3_3(10, "10");
         public static readonly PhysicalGainsStep_3_3 _11 = new PhysicalGainsStep_3_3(11, "11");
         public static readonly PhysicalGainsStep_3_3 _12 = new PhysicalGainsStep_3_3(12, "12");
         public static readonly PhysicalGainsStep_3_3 _13 = new PhysicalGainsStep_3_3(13, "13");
         public static readonly PhysicalGainsStep_3_3 _14 = new PhysicalGainsStep_3_3(14, "14");
         public static readonly PhysicalGainsStep_3_3 _15 = new PhysicalGainsStep_3_3(15, "15");
         public static readonly PhysicalGainsStep_3_3 _16 = new PhysicalGainsStep_3_3(16, "16");
         public static readonly PhysicalGainsStep_3_3 _17 = new PhysicalGainsStep_3_3(17, "17");
         public static readonly PhysicalGainsStep_3_3 _18 = new PhysicalGainsStep_3_3(18, "18");
         public static readonly PhysicalGainsStep_3_3 _19 = new PhysicalGainsStep_3_3(19, "19");
         public static readonly PhysicalGainsStep_3_3 _20 = new PhysicalGainsStep_3_3(20, "20");
         public static readonly PhysicalGainsStep_3_3 _21 = new PhysicalGainsStep_3_3(21, "21");
         public static readonly PhysicalGainsStep_3_3 _22 = new PhysicalGainsStep_3_3(22, "22");
         public static readonly PhysicalGainsStep_3_3 _23 = new PhysicalGainsStep_3_3(23, "23");
         public static readonly PhysicalGainsStep_3_3 _24 = new PhysicalGainsStep_3_3(24, "24");
         public static readonly PhysicalGainsStep_3_3 _25 = new PhysicalGainsStep_3_3(25, "25");
         public static readonly PhysicalGainsStep_3_3 _26 = new PhysicalGainsStep_3_3(26, "26");
         public static readonly PhysicalGainsStep_3_3 _27 = new PhysicalGainsStep_3_3(27, "27");
         public static readonly PhysicalGainsStep_3_3 _28 = new PhysicalGainsStep_3_3(28, "28");
         public static readonly PhysicalGainsStep_3_3 _29 = new PhysicalGainsStep_3_3(29, "29");
         public static readonly PhysicalGainsStep_3_3 _30 = new PhysicalGainsStep_3_3(30, "30");
         public static readonly PhysicalGainsStep_3_3 _31 = new PhysicalGainsStep_3_3(31, "31");
         public static readonly PhysicalGainsStep_3_3 _32 = new PhysicalGainsStep_3_3(32, "32");
         public static readonly PhysicalGainsStep_3_3 _33 = new PhysicalGainsStep_3_3(33, "33");
         public static readonly PhysicalGainsStep_3_3 _34 = new PhysicalGainsStep_3_3(34, "34");
         public static readonly PhysicalGainsStep_3_3 _35 = new PhysicalGainsStep_3_3(35, "35");
         public static readonly PhysicalGainsStep_3_3 _36 = new PhysicalGainsStep_3_3(36, "36");
         public static readonly PhysicalGainsStep_3_3 _37 = new PhysicalGainsStep_3_3(37, "37");
         public static readonly PhysicalGainsStep_3_3 _38 = new PhysicalGainsStep_3_3(38, "38");
         public static readonly PhysicalGainsStep_3_3 _39 = new PhysicalGainsStep_3_3(39, "39");
         public static readonly PhysicalGainsStep_3_3 _40 = new PhysicalGainsStep_3_3(40, "40");
         public static readonly PhysicalGainsStep_3_3 _41 = new PhysicalGainsStep_3_3(41, "41");
         public static readonly PhysicalGainsStep_3_3 _42 = new PhysicalGainsStep_3_3(42, "42");
         public static readonly PhysicalGainsStep_3_3 _43 = new PhysicalGainsStep_3_3(43, "43");
         public static readonly PhysicalGainsStep_3_3 _44 = new PhysicalGainsStep_3_3(44, "44");
         public static readonly PhysicalGainsStep_3_3 _45 = new PhysicalGainsStep_3_3(45, "45");
         public static readonly PhysicalGainsStep_3_3 _46 = new PhysicalGainsStep_3_3(46, "46");
         public static readonly PhysicalGainsStep_3_3 _47 = new PhysicalGainsStep_3_3(47, "47");
         public static readonly PhysicalGainsStep_3_3 _48 = new PhysicalGainsStep_3_3(48, "48");
         public static readonly PhysicalGainsStep_3_3 _49 = new PhysicalGainsStep_3_3(49, "49");
         public static readonly PhysicalGainsStep_3_3 _50 = new PhysicalGainsStep_3_3(50, "50");
         public static readonly PhysicalGainsStep_3_3 _51 = new PhysicalGainsStep_3_3(51, "51");
         public static readonly PhysicalGainsStep_3_3 _52 = new PhysicalGainsStep_3_3(52, "52");
         public static readonly PhysicalGainsStep_3_3 _53 = new PhysicalGainsStep_3_3(53, "53");
         public static readonly PhysicalGainsStep_3_3 _54 = new PhysicalGainsStep_3_3(54, "54");
         public static readonly PhysicalGainsStep_3_3 _55 = new PhysicalGainsStep_3_3(55, "55");
         public static readonly PhysicalGainsStep_3_3 _56 = new PhysicalGainsStep_3_3(56, "56");
         public static readonly PhysicalGainsStep_3_3 _57 = new PhysicalGainsStep_3_3(57, "57");
         public static readonly PhysicalGainsStep_3_3 _58 = new PhysicalGainsStep_3_3(58, "58");
         public static readonly PhysicalGainsStep_3_3 _59 = new PhysicalGainsStep_3_3(59, "59");
         public static readonly PhysicalGainsStep_3_3 _60 = new PhysicalGainsStep_3_3(60, "60");
         public static readonly PhysicalGainsStep_3_3 _61 = new PhysicalGainsStep_3_3(61, "61");
         public static readonly PhysicalGainsStep_3_3 _62 = new PhysicalGainsStep_3_3(62, "62");
         public static readonly PhysicalGainsStep_3_3 _63 = new PhysicalGainsStep_3_3(63, "63");
         /// <summary>
         /// From _64 up the range continues to _127, the same upper half as in 3.1.
         /// </summary>
         public static readonly PhysicalGainsStep_3_3 _64 = new PhysicalGainsStep_3_3(64, "64");
         public static readonly PhysicalGainsStep_3_3 _65 = new PhysicalGainsStep_3_3(65, "65");
         public static readonly PhysicalGainsStep_3_3 _66 = new PhysicalGainsStep_3_3(66, "66");
         public static readonly PhysicalGainsStep_3_3 _67 = new PhysicalGainsStep_3_3(67, "67");
         public static readonly PhysicalGainsStep_3_3 _68 = new PhysicalGainsStep_3_3(68, "68");
         public static readonly PhysicalGainsStep_3_3 _69 = new PhysicalGainsStep_3_3(69, "69");
         public static readonly PhysicalGainsStep_3_3 _70 = new PhysicalGainsStep_3_3(70, "70");
         public static readonly PhysicalGainsStep_3_3 _71 = new PhysicalGainsStep_3_3(71, "71");
         public static readonly PhysicalGainsStep_3_3 _72 = new PhysicalGainsStep_3_3(72, "72");
         public static readonly PhysicalGainsStep_3_3 _73 = new PhysicalGainsStep_3_3(73, "73");
         public static readonly PhysicalGainsStep_3_3 _74 = new PhysicalGainsStep_3_3(74, "74");
         public static readonly PhysicalGainsStep_3_3 _75 = new PhysicalGainsStep_3_3(75, "75");
         public static readonly PhysicalGainsStep_3_3 _76 = new PhysicalGainsStep_3_3(76, "76");
         public static readonly PhysicalGainsStep_3_3 _77 = new PhysicalGainsStep_3_3(77, "77");
         public static readonly PhysicalGainsStep_3_3 _78 = new PhysicalGainsStep_3_3(78, "78");
         public static readonly PhysicalGainsStep_3_3 _79 = new PhysicalGainsStep_3_3(79, "79");
         public static readonly PhysicalGainsStep_3_3 _80 = new PhysicalGainsStep_3_3(80, "80");
         public static readonly PhysicalGainsStep_3_3 _81 = new PhysicalGainsStep_3_3(81, "81");
         public static readonly PhysicalGainsStep_3_3 _82 = new PhysicalGainsStep_3_3(82, "82");
         public static readonly PhysicalGainsStep_3_3 _83 = new PhysicalGainsStep_3_3(83, "83");
         public static readonly PhysicalGainsStep_3_3 _84 = new PhysicalGainsStep_3_3(84, "84");
         public static readonly PhysicalGainsStep_3_3 _85 = new PhysicalGainsStep_3_3(85, "85");
         public static readonly PhysicalGainsStep_3_3 _86 = new PhysicalGainsStep_3_3(86, "86");
         public static readonly PhysicalGainsStep_3_3 _87 = new PhysicalGainsStep_3_3(87, "87");
         public static readonly PhysicalGainsStep_3_3 _88 = new PhysicalGainsStep_3_3(88, "88");
         public static readonly PhysicalGainsStep_3_3 _89 = new PhysicalGainsStep_3_3(89, "89");
         public static readonly PhysicalGainsStep_3_3 _90 = new PhysicalGainsStep_3_3(90, "90");
         public static readonly PhysicalGainsStep_3_3 _91 = new PhysicalGainsStep_3_3(91, "91");
         public static readonly PhysicalGainsStep_3_3 _92 = new PhysicalGainsStep_3_3(92, "92");
         public static readonly PhysicalGainsStep_3_3 _93 = new PhysicalGainsStep_3_3(93, "93");
         public static readonly PhysicalGainsStep_3_3 _94 = new PhysicalGainsStep_3_3(94, "94");
         public static readonly PhysicalGainsStep_3_3 _95 = new PhysicalGainsStep_3_3(95, "95");
         public static readonly PhysicalGainsStep_3_3 _96 = new PhysicalGainsStep_3_3(96, "96");
         public static readonly PhysicalGainsStep_3_3 _97 = new PhysicalGainsStep_3_3(97, "97");
         public static readonly PhysicalGainsStep_3_3 _98 = new PhysicalGainsStep_3_3(98, "98");
         public static readonly PhysicalGainsStep_3_3 _99 = new PhysicalGainsStep_3_3(99, "99");
         public static readonly PhysicalGainsStep_3_3 _100 = new PhysicalGainsStep_3_3(100, "100");
         public static readonly PhysicalGainsStep_3_3 _101 = new PhysicalGainsStep_3_3(101, "101");
         public static readonly PhysicalGainsStep_3_3 _102 = new PhysicalGainsStep_3_3(102, "102");
         public static readonly PhysicalGainsStep_3_3 _103 = new PhysicalGainsStep_3_3(103, "103");
         public static readonly PhysicalGainsStep_3_3 _104 = new PhysicalGainsStep_3_3(104, "104");
         public static readonly PhysicalGainsStep_3_3 _105 = new PhysicalGainsStep_3_3(105, "105");
         public static readonly PhysicalGainsStep_3_3 _106 = new PhysicalGainsStep_3_3(106, "106");
         public static readonly PhysicalGainsStep_3_3 _107 = new PhysicalGainsStep_3_3(107, "107");
         public static readonly PhysicalGainsStep_3_3 _108 = new PhysicalGainsStep_3_3(108, "108");
         public static readonly PhysicalGainsStep_3_3 _109 = new PhysicalGainsStep_3_3(109, "109");
         public static readonly PhysicalGainsStep_3_3 _110 = new PhysicalGainsStep_3_3(110, "110");
         public static readonly PhysicalGainsStep_3_3 _111 = new PhysicalGainsStep_3_3(111, "111");
         public static readonly PhysicalGainsStep_3_3 _112 = new PhysicalGainsStep_3_3(112, "112");
         public static readonly PhysicalGainsStep_3_3 _113 = new PhysicalGainsStep_3_3(113, "113");
         public static readonly PhysicalGainsStep_3_3 _114 = new PhysicalGainsStep_3_3(114, "114");
         public static readonly PhysicalGainsStep_3_3 _115 = new PhysicalGainsStep_3_3(115, "115");
         public static readonly PhysicalGainsStep_3_3 _116 = new PhysicalGainsStep_3_3(116, "116");
         public static readonly PhysicalGainsStep_3_3 _117 = new PhysicalGainsStep_3_3(117, "117");
         public static readonly PhysicalGainsStep_3_3 _118 = new PhysicalGainsStep_3_3(118, "118");
         public static readonly PhysicalGainsStep_3_3 _119 = new PhysicalGainsStep_3_3(119, "119");
         public static readonly PhysicalGainsStep_3_3 _120 = new PhysicalGainsStep_3_3(120, "120");
         public static readonly PhysicalGainsStep_3_3 _121 = new PhysicalGainsStep_3_3(121, "121");
         public static readonly PhysicalGainsStep_3_3 _122 = new PhysicalGainsStep_3_3(122, "122");
         public static readonly PhysicalGainsStep_3_3 _123 = new PhysicalGainsStep_3_3(123, "123");
         public static readonly PhysicalGainsStep_3_3 _124 = new PhysicalGainsStep_3_3(124, "124");
         public static readonly PhysicalGainsStep_3_3 _125 = new PhysicalGainsStep_3_3(125, "125");
         public static readonly PhysicalGainsStep_3_3 _126 = new PhysicalGainsStep_3_3(126, "126");
         /// <summary>
         /// _127 is the highest 3.3 physical gain step and the last instance declared in this
         /// grouping.
         /// </summary>
         public static readonly PhysicalGainsStep_3_3 _127 = new PhysicalGainsStep_3_3(127, "127");

         /// <summary>
         /// The table of all 128 physical gain steps over three lines in id order, placed after the
         /// last field so every entry is already created.
         /// </summary>
         public static readonly Steps<PhysicalGainsStep_3_3> Steps = new Steps<PhysicalGainsStep_3_3>(UnknownStepValue,
             _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31,
             _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63,
             _64, _65, _66, _67, _68, _69, _70, _71, _72, _73, _74, _75, _76, _77, _78, _79, _80, _81, _82, _83, _84, _85, _86, _87, _88, _89, _90, _91, _92, _93, _94, _95, _96, _97, _98, _99, _100, _101, _102, _103, _104, _105, _106, _107, _108, _109, _110, _111, _112, _113, _114, _115, _116, _117, _118, _119, _120, _121, _122, _123, _124, _125, _126, _127);

         /// <summary>
         /// Id cast: (PhysicalGainsStep_3_3)90 yields _90 from this type's table. The 3.1 type
         /// needs its own cast for the same integer.
         /// </summary>
         public static explicit operator PhysicalGainsStep_3_3(Int32 id)
         {
            return Steps.GetStepByID(id);
         }
         /// <summary>
         /// Name cast: "90" and the id 90 reach the same step.
         /// </summary>
         public static explicit operator PhysicalGainsStep_3_3(String name)
         {
            return Steps.GetStepByName(name);
         }

         /// <summary>
         /// Private constructor that forwards id and name to Step, which closes the set of 3.3
         /// physical gain steps to the fields above.
         /// </summary>
         private PhysicalGainsStep_3_3(Int32 id, String name) : base(id, name) { }
      }
      #endregion Version 3.3
   }
}
