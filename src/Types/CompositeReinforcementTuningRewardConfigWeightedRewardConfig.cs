/*
 * Holds one SingleReinforcementTuningRewardConfig with an optional double weight for JSON
 * exchange. Each property is left out of the output when it is null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class CompositeReinforcementTuningRewardConfigWeightedRewardConfig {
    [JsonPropertyName("rewardConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public SingleReinforcementTuningRewardConfig RewardConfig { get; set; }

    [JsonPropertyName("weight")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? Weight { get; set; }
  }
}
