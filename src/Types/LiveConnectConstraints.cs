/*
 * Pairs a model name with a LiveConnectConfig for JSON. Either member is omitted from written
 * output while it is null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveConnectConstraints {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public LiveConnectConfig? Config { get; set; }

    [JsonPropertyName("model")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Model { get; set; }
  }
}
