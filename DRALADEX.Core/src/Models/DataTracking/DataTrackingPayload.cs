using Component.Contracts.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DRALADEX.Core.Models.DataTracking
{
    /// <summary>
    /// A data tracking payload.
    /// </summary>
    public class DataTrackingPayload
    {
        /// <summary>
        /// Read-only apart from Meta; Newtonsoft fills the other three only through the
        /// JsonConstructor, matching parameters to properties by name.
        /// </summary>
        public DateTime TimeStamp { get; }

        public string EventType { get; }

        public IDictionary<string, object> Meta { get; set; }

        public IDictionary<string, string> Fields { get; }

        /// <summary>
        /// Creates a new tracking payload.
        /// </summary>
        /// <param name="timeStamp">The timestamp when the action ocurred.</param>
        /// <param name="eventType">The type of the event.</param>
        /// <param name="fields">The optional fields that act as a payload.</param>
        [JsonConstructor]
        public DataTrackingPayload(DateTime timeStamp,
            string eventType,
            IDictionary<string, string> fields)
        {
            TimeStamp = timeStamp;
            EventType = eventType;
            Fields = fields;
        }

        /// <summary>
        ///     Transform a DataTrackingEvent from the Contracts in a DataTrackingPayload
        /// </summary>
        public DataTrackingPayload(DataTrackingEvent dataTrackingEvent)
        {
            // The timestamp is the moment of conversion, not a time carried by the event.
            TimeStamp = new DateTimeOffset(DateTime.Now).UtcDateTime;
            EventType = dataTrackingEvent.EventType;
            Fields = new Dictionary<string, string>();
            foreach (var field in dataTrackingEvent)
            {
                // Every value is flattened to its string form through interpolation; a null value
                // becomes an empty string, and a duplicate key throws ArgumentException.
                Fields.Add(field.Key, $"{field.Value}");
            }
        }

        /// <summary>
        /// toString method to log everything inside the actual model
        /// </summary>
        /// <returns>Returns a string containing the string values of properties in the model.</returns>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendLine(" TimeStamp : " + TimeStamp.ToString());
            builder.AppendLine(" EventType : " + EventType);
            builder.AppendLine(" Meta : " + (Meta == null ? string.Empty : string.Join("|", Meta.Select(x => $"{x.Key} : {x.Value}"))));
            // Fields is not null-checked like Meta, so a payload deserialized without Fields makes
            // this line throw.
            builder.AppendLine(" Fields : " + string.Join("|", Fields.Select(x => x.Key + " : " + x.Value)));
            return builder.ToString();
        }
    }
}
