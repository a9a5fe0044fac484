/*
 * Exact-match scorer settings: an expression string and two reward values named for correct and
 * wrong answers. Each is nullable and left out of the JSON when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ReinforcementTuningAutoraterScorerExactMatchScorer {
    [JsonPropertyName("correctAnswerReward")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? CorrectAnswerReward { get; set; }

    [JsonPropertyName("expression")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Expression { get; set; }

    [JsonPropertyName("wrongAnswerReward")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? WrongAnswerReward { get; set; }
  }
}
