/*
 * Pairs a model string with an optional DeleteModelConfig under the keys model and config,
 * omitting either one when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class DeleteModelParameters {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public DeleteModelConfig? Config { get; set; }

    [JsonPropertyName("model")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Model { get; set; }
  }
}
