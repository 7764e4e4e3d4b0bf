/*
 * Builds one DataTrackingPayload from an event type and name/value fields, stamped with the
 * current UTC time at the moment Build is called.
 */
using System;
using System.Collections.Generic;

namespace DRALADEX.Core.Models.DataTracking
{
    public class DataTrackingModelBuilder
    {
        private string _eventType;
        private IDictionary<string, string> _dataTrackingParameters;

        public DataTrackingModelBuilder WithEventType(string eventType)
        {
            _eventType = eventType;
            return this;
        }

        public DataTrackingModelBuilder WithDataTrackingObject(string dataTrackingName, string dataTrackingValue)
        {
            var dataTracking = new KeyValuePair<string, string>(dataTrackingName, dataTrackingValue);
            if (_dataTrackingParameters == null)
            {
                _dataTrackingParameters = new Dictionary<string, string>();
            }

            // Only the first value for a name is kept, and later calls with the same name are
            // ignored rather than overwriting it. A null name throws from ContainsKey.
            if (!_dataTrackingParameters.ContainsKey(dataTrackingName))
            {
                _dataTrackingParameters.Add(dataTracking);
            }

            return this;
        }

        public DataTrackingPayload Build()
        {
            // Returns null unless both an event type and at least one field were given.
            if (_eventType == null || _dataTrackingParameters == null)
            {
                return null;
            }
            // The payload receives this builder's own dictionary, so fields added after Build also
            // appear in the payload already built.
            return new DataTrackingPayload(new DateTimeOffset(DateTime.Now).UtcDateTime, _eventType, _dataTrackingParameters);
        }
    }
}
