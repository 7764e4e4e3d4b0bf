/*
 * Describes one record stored in a SQLite table keyed by Id. Its opening hours are persisted as
 * JSON text alongside an unpersisted dictionary of slots.
 */
using System.Collections.Generic;
using SQLite;

namespace DRALADEX.Core.Models
{
    public class ZentanixInformation
    {
        /// <summary>
        /// Id is a plain primary key with no auto-increment attribute, so callers supply it.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }

        public string ZentanixName { get; set; }

        public string TelecareQualication { get; set; }

        public string PracticeName { get; set; }

        public string PracticeAddress { get; set; }

        public string PhoneNumber { get; set; }

        public string ImageLink { get; set; }

        public string VideoLink { get; set; }

        public string Email { get; set; }

        public string Website { get; set; }

        public string OpeningHoursJson { get; set; }

        /// <summary>
        /// The Ignore attribute keeps this dictionary out of the table, so only OpeningHoursJson is
        /// stored. Filling one from the other is up to callers.
        /// </summary>
        [Ignore]
        public Dictionary<string, List<Slot>> OpeningHours { get; set; }

        public bool IsTelecareLessonActivated { get; set; }
    }

    /// <summary>
    /// Opening and closing are kept as unparsed strings.
    /// </summary>
    public class Slot
    {
        public string Opening { get; set; }

        public string Closing { get; set; }

        public string AdditionalInfo { get; set; }
    }
}
