// Stand-in for the Jayrock JSON library (not served by the NuGet registry here): only the members
// the pages call. The JSON text is written by Newtonsoft.Json.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jayrock.Json
{
    /// <summary>A JSON object whose members keep the order they were added in.</summary>
    public class JsonObject : Dictionary<string, object>
    {
        /// <summary>Adds a member; a name added again collects its values in an array.</summary>
        public void Accumulate(string name, object value)
        {
            object current;
            if (!TryGetValue(name, out current))
            {
                Add(name, value);
                return;
            }
            JsonArray values = current as JsonArray;
            if (values == null)
            {
                values = new JsonArray();
                values.Add(current);
                this[name] = values;
            }
            values.Add(value);
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    public class JsonArray : List<object>
    {
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
