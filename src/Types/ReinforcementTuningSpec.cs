/*
 * Top-level reinforcement tuning spec: a hyperparameter block, a composite or a single reward
 * config, and training and validation dataset URIs kept as plain strings. Each property is
 * nullable and omitted from JSON when null. Nothing in this class checks which reward config is
 * set, or whether any is set, before serialization.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ReinforcementTuningSpec {
    [JsonPropertyName("compositeRewardConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public CompositeReinforcementTuningRewardConfig? CompositeRewardConfig { get; set; }

    [JsonPropertyName("hyperParameters")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ReinforcementTuningHyperParameters? HyperParameters { get; set; }

    [JsonPropertyName("singleRewardConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public SingleReinforcementTuningRewardConfig? SingleRewardConfig { get; set; }

    [JsonPropertyName("trainingDatasetUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? TrainingDatasetUri { get; set; }

    [JsonPropertyName("validationDatasetUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ValidationDatasetUri { get; set; }
  }
}
