/*
 * Holds a list of weighted reward configs. The list is omitted from written JSON when null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class CompositeReinforcementTuningRewardConfig {
    [JsonPropertyName("weightedRewardConfigs")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<CompositeReinforcementTuningRewardConfigWeightedRewardConfig> WeightedRewardConfigs { get; set; }
  }
}
