/*
 * Maps one row of the SQLite Fb4HSummary table: an auto-incremented key, a date kept as text, and
 * average and maximum dB as integers. It also holds Low, Moderate and High values, a usage
 * counter, and a listening-effort level and a communication-bar value, each paired with an
 * availability flag, plus 48 separate Mean columns. Two properties marked [Ignore] are not stored
 * and are recomputed on every read: BarValues gathers the Mean columns into an array, and
 * UsageTime formats the usage counter as hours and minutes.
 */
using SQLite;

namespace BluetoothLE.Core.BusinessLayer.DataStructures
{
    [Table("Fb4HSummary")]
    public class Fb4HSummary
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Stored as text, so sorting or comparing rows by Date follows the string's characters,
        /// not calendar order, unless the format keeps them aligned.
        /// </summary>
        public string Date { get; set; }
        public int AveragedB { get; set; }
        public int MaximumdB { get; set; }
        public int Low { get; set; }
        public int Moderate { get; set; }
        public int High { get; set; }
        /// <summary>
        /// UsageTime divides this by 60 for hours and keeps the remainder as minutes; zero or
        /// negative values display as zero.
        /// </summary>
        public int UsageTimeCounter { get; set; }
        public EnumListeningEffortLevel ListeningEffort { get; set; }
        /// <summary>
        /// A separate column that nothing in this class ties to ListeningEffort; the enum keeps
        /// whatever value was set whether or not this flag is true.
        /// </summary>
        public bool IsListeningEffortAvailable { get; set; }
        public int CommunicationBar { get; set; }
        public bool IsCommunicationBarAvailable { get; set; }
        /// <summary>
        /// Each Mean value is its own column; BarValues reads them back in order, so adding a MeanN
        /// column also means adding it to that array.
        /// </summary>
        public int Mean1 { get; set; }
        public int Mean2 { get; set; }
        public int Mean3 { get; set; }
        public int Mean4 { get; set; }
        public int Mean5 { get; set; }
        public int Mean6 { get; set; }
        public int Mean7 { get; set; }
        public int Mean8 { get; set; }
        public int Mean9 { get; set; }
        public int Mean10 { get; set; }
        public int Mean11 { get; set; }
        public int Mean12 { get; set; }
        public int Mean13 { get; set; }
        public int Mean14 { get; set; }
        public int Mean15 { get; set; }
        public int Mean16 { get; set; }
        public int Mean17 { get; set; }
        public int Mean18 { get; set; }
        public int Mean19 { get; set; }
        public int Mean20 { get; set; }
        public int Mean21 { get; set; }
        public int Mean22 { get; set; }
        public int Mean23 { get; set; }
        public int Mean24 { get; set; }
        public int Mean25 { get; set; }
        public int Mean26 { get; set; }
        public int Mean27 { get; set; }
        public int Mean28 { get; set; }
        public int Mean29 { get; set; }
        public int Mean30 { get; set; }
        public int Mean31 { get; set; }
        public int Mean32 { get; set; }
        public int Mean33 { get; set; }
        public int Mean34 { get; set; }
        public int Mean35 { get; set; }
        public int Mean36 { get; set; }
        public int Mean37 { get; set; }
        public int Mean38 { get; set; }
        public int Mean39 { get; set; }
        public int Mean40 { get; set; }
        public int Mean41 { get; set; }
        public int Mean42 { get; set; }
        public int Mean43 { get; set; }
        public int Mean44 { get; set; }
        public int Mean45 { get; set; }
        public int Mean46 { get; set; }
        public int Mean47 { get; set; }
        public int Mean48 { get; set; }

        /// <summary>
        /// Builds a new 48-element array on every read, with Mean1 at index 0 and Mean48 at index
        /// 47. Writing into the returned array does not change the properties, and [Ignore] keeps
        /// SQLite from mapping it to a column.
        /// </summary>
        [Ignore]
        public int[] BarValues { get { return new int[] { Mean1,
                                                          Mean2,
                                                          Mean3,
                                                          Mean4,
                                                          Mean5,
                                                          Mean6,
                                                          Mean7,
                                                          Mean8,
                                                          Mean9,
                                                          Mean10,
                                                          Mean11,
                                                          Mean12,
                                                          Mean13,
                                                          Mean14,
                                                          Mean15,
                                                          Mean16,
                                                          Mean17,
                                                          Mean18,
                                                          Mean19,
                                                          Mean20,
                                                          Mean21,
                                                          Mean22,
                                                          Mean23,
                                                          Mean24,
                                                          Mean25,
                                                          Mean26,
                                                          Mean27,
                                                          Mean28,
                                                          Mean29,
                                                          Mean30,
                                                          Mean31,
                                                          Mean32,
                                                          Mean33,
                                                          Mean34,
                                                          Mean35,
                                                          Mean36,
                                                          Mean37,
                                                          Mean38,
                                                          Mean39,
                                                          Mean40,
                                                          Mean41,
                                                          Mean42,
                                                          Mean43,
                                                          Mean44,
                                                          Mean45,
                                                          Mean46,
                                                          Mean47,
                                                          Mean48}; } }

        /// <summary>
        /// Formats UsageTimeCounter as two-digit-padded hours and minutes, treating the counter as
        /// minutes; [Ignore] keeps it out of the table.
        /// </summary>
        [Ignore]
        public string UsageTime 
        {
            get 
            {
                string usageTimeString = string.Empty;
                // Zero or negative counters return the fixed "00h : 00m", so a negative value
                // never shows a minus sign.
                if (this.UsageTimeCounter <= 0)
                {
                    return "00h : 00m";
                }

                int usageTicks = this.UsageTimeCounter;

                // Pads single-digit hours with a zero: 125 gives 125/60 = 2, shown as "02". Hours
                // of 100 or more are shown in full, for example 6000 gives "100h".
                if (usageTicks / 60 < 10)
                {
                    usageTimeString += "0";
                }

                usageTimeString += (usageTicks / 60);

                usageTimeString += "h : ";

                // Minutes are the remainder: 125 % 60 = 5, padded to "05", giving "02h : 05m"
                // overall.
                if (usageTicks % 60 < 10)
                {
                    usageTimeString += "0";
                }

                usageTimeString += (usageTicks % 60) + "m";

                return usageTimeString;   
            }
        }
    }
}
