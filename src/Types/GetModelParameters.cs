/*
 * Model lookup arguments: a nullable model name and an optional config, each skipped on write
 * while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GetModelParameters {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GetModelConfig? Config { get; set; }

    [JsonPropertyName("model")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Model { get; set; }
  }
}
