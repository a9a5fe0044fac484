/*
 * Bundles a system instruction and a tool wrapper for JSON. Both start as null and are left out of
 * written output until set.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveClientContextUpdate {
    [JsonPropertyName("systemInstruction")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Content SystemInstruction { get; set; }

    [JsonPropertyName("tools")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public LiveClientContextUpdateTools Tools { get; set; }
  }
}
