/*
 * Names a base model, a checkpoint id and a tuned model name as three plain strings, each omitted
 * on write while null. Nothing here checks that they agree.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class PreTunedModel {
    [JsonPropertyName("baseModel")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string BaseModel { get; set; }

    [JsonPropertyName("checkpointId")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string CheckpointId { get; set; }

    [JsonPropertyName("tunedModelName")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string TunedModelName { get; set; }
  }
}
