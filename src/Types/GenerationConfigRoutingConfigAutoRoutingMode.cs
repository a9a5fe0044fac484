/*
 * Auto routing setting holding one preference string, omitted from written JSON while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GenerationConfigRoutingConfigAutoRoutingMode {
    [JsonPropertyName("modelRoutingPreference")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string ModelRoutingPreference { get; set; }
  }
}
