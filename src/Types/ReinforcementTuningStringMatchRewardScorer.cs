/*
 * Reward scorer made of a JSON key match expression or a plain string match expression, plus
 * reward values named for correct and wrong answers; any null property is left out of the JSON.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ReinforcementTuningStringMatchRewardScorer {
    [JsonPropertyName("correctAnswerReward")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? CorrectAnswerReward { get; set; }

    /// <summary>
    /// Declared without ?, unlike the reward fields, yet the WhenWritingNull rule still drops it
    /// when it is null.
    /// </summary>
    [JsonPropertyName("jsonMatchExpression")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ReinforcementTuningStringMatchRewardScorerJsonMatchExpression JsonMatchExpression { get; set; }

    [JsonPropertyName("stringMatchExpression")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ReinforcementTuningStringMatchRewardScorerStringMatchExpression StringMatchExpression { get; set; }

    [JsonPropertyName("wrongAnswerReward")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? WrongAnswerReward { get; set; }
  }
}
