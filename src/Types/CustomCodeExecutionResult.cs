/*
 * Wraps one optional double score, which is omitted from JSON when null but written when 0.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class CustomCodeExecutionResult {
    [JsonPropertyName("score")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? Score { get; set; }
  }
}
