/*
 * Manual routing setting naming a model; a null name is left out of JSON.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GenerationConfigRoutingConfigManualRoutingMode {
    [JsonPropertyName("modelName")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ModelName { get; set; }
  }
}
