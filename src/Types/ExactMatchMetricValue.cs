/*
 * Wraps an optional double score, which is omitted when null and written when zero.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ExactMatchMetricValue {
    [JsonPropertyName("score")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? Score { get; set; }
  }
}
