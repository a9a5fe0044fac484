/*
 * Input settings for a realtime session. No property here carries a JsonIgnore condition, so null
 * values are written as JSON null unless the serializer options set a global ignore rule.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class RealtimeInputConfig {
    [JsonPropertyName("activityHandling")]
    public ActivityHandling? ActivityHandling { get; set; }

    [JsonPropertyName("automaticActivityDetection")]
    public AutomaticActivityDetection AutomaticActivityDetection { get; set; }

    [JsonPropertyName("interimTranscriptTimestampEnabled")]
    public bool? InterimTranscriptTimestampEnabled { get; set; }

    [JsonPropertyName("turnCoverage")]
    public TurnCoverage? TurnCoverage { get; set; }
  }
}
