/*
 * Pairs a key name with a nested string match expression for that key's value; both are dropped
 * from JSON when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ReinforcementTuningStringMatchRewardScorerJsonMatchExpression {
    [JsonPropertyName("keyName")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string KeyName { get; set; }

    [JsonPropertyName("valueStringMatchExpression")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ReinforcementTuningStringMatchRewardScorerStringMatchExpression ValueStringMatchExpression { get; set; }
  }
}
