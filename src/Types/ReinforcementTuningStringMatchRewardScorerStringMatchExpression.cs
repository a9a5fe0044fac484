/*
 * An expression string plus an optional MatchOperation. The scorer uses it directly, and the JSON
 * match expression also nests it.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ReinforcementTuningStringMatchRewardScorerStringMatchExpression {
    [JsonPropertyName("expression")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Expression { get; set; }

    [JsonPropertyName("matchOperation")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public MatchOperation? MatchOperation { get; set; }
  }
}
