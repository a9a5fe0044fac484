/*
 * Bundles a model string, a BatchJobSource and an optional CreateBatchJobConfig into one JSON
 * object under the keys model, src and config. Any null member is omitted when serialized.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class CreateBatchJobParameters {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public CreateBatchJobConfig? Config { get; set; }

    [JsonPropertyName("model")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Model { get; set; }

    [JsonPropertyName("src")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public BatchJobSource? Src { get; set; }
  }
}
