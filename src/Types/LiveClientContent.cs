/*
 * Carries client conversation turns and a turn-complete flag as JSON. Both members are nullable
 * and are skipped on write while null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveClientContent {
    [JsonPropertyName("turnComplete")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? TurnComplete { get; set; }

    [JsonPropertyName("turns")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<Content>? Turns { get; set; }
  }
}
