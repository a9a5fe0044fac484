/*
 * Routing choice holding an auto-mode object and a manual-mode object; either one left null is
 * omitted when written, and nothing here requires exactly one.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GenerationConfigRoutingConfig {
    [JsonPropertyName("autoMode")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GenerationConfigRoutingConfigAutoRoutingMode AutoMode { get; set; }

    [JsonPropertyName("manualMode")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GenerationConfigRoutingConfigManualRoutingMode ManualMode { get; set; }
  }
}
