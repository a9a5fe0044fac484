/*
 * Holds an optional double threshold and a DynamicRetrievalConfigMode that
 * DynamicRetrievalConfigModeConverter converts. Null members are omitted on write.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class DynamicRetrievalConfig {
    [JsonPropertyName("dynamicThreshold")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? DynamicThreshold { get; set; }

    [JsonPropertyName("mode")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public DynamicRetrievalConfigMode? Mode { get; set; }
  }
}
