/*
 * Wraps a tool list under its own "tools" key, so when it is embedded the JSON takes a nested
 * tools.tools shape.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveClientContextUpdateTools {
    [JsonPropertyName("tools")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<Tool> Tools { get; set; }
  }
}
