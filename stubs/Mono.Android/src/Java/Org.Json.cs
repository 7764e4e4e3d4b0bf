// Stand-in for Mono.Android's Org.Json (org.json.JSONObject), kept as an ordered name/value map.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Org.Json
{
    public class JSONException : Java.Lang.Exception
    {
        public JSONException(string message) : base(message)
        {
        }
    }

    public class JSONObject : Java.Lang.Object
    {
        private readonly JsonObject _values;

        public JSONObject()
        {
            _values = new JsonObject();
        }

        public JSONObject(string json)
        {
            try
            {
                _values = JsonNode.Parse(json) as JsonObject ?? throw new JSONException("Value " + json + " cannot be converted to JSONObject");
            }
            catch (JsonException e)
            {
                throw new JSONException(e.Message);
            }
        }

        public int Length() => _values.Count;

        public JSONObject Put(string name, Java.Lang.Object value)
        {
            if (name == null)
            {
                throw new JSONException("Names must be non-null");
            }
            // A null value is stored as JSON null, while Android's JSONObject.put removes the name
            // instead.
            _values[name] = value is Java.Lang.JavaValue v ? JsonValue.Create(v.Value) : value == null ? null : JsonValue.Create(value.ToString());
            return this;
        }

        public JSONObject Put(string name, string value) => Put(name, (Java.Lang.Object)value);

        public Java.Lang.Object Get(string name)
        {
            if (!_values.TryGetPropertyValue(name, out var node))
            {
                throw new JSONException("No value for " + name);
            }
            if (node == null)
            {
                return new Java.Lang.JavaValue("null");
            }
            // Numbers and booleans come back as their JSON text in a string, while Android's get
            // returns them as Integer, Boolean and similar objects.
            return node is JsonValue value && value.TryGetValue<string>(out var text) ? new Java.Lang.JavaValue(text) : new Java.Lang.JavaValue(node.ToJsonString());
        }

        public IEnumerable<string> Keys() => _values.Select(p => p.Key).ToList();

        public override string ToString() => _values.ToJsonString();
    }
}
