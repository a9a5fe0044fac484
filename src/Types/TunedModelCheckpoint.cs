/*
 * Records one checkpoint of a tuned model: id, endpoint, epoch and step. WhenWritingDefault drops
 * a property only at its type's default, which is null for all four, so an Epoch of 0 is still
 * written.
 */
using System.Text.Json.Serialization;
using Google.GenAI.Serialization;

namespace Google.GenAI.Types {
  public partial class TunedModelCheckpoint {
    [JsonPropertyName("checkpointId")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public string CheckpointId { get; set; }

    [JsonPropertyName("endpoint")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public string Endpoint { get; set; }

    /// <summary>
    /// Both directions go through StringToNullableLongConverter, as they do for Step.
    /// </summary>
    [JsonPropertyName("epoch")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? Epoch { get; set; }

    [JsonPropertyName("step")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? Step { get; set; }
  }
}
