/*
 * Collects the optional settings for creating a tuning job as one flat JSON object, using the
 * camelCase keys from each JsonPropertyName. Every property carries WhenWritingNull, so only the
 * options a caller assigns reach the output, and an empty instance serializes as {}. No property
 * here validates or depends on another. Numeric, boolean and enum values are sent as assigned, and
 * nested types such as EncryptionSpec, HttpOptions or TuningValidationDataset serialize by their
 * own rules.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class CreateTuningJobConfig {
    [JsonPropertyName("adapterSize")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public AdapterSize? AdapterSize { get; set; }

    /// <summary>
    /// This is a plain string, and an empty string is not null, so it is still written as "".
    /// </summary>
    [JsonPropertyName("baseTeacherModel")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string BaseTeacherModel { get; set; }

    /// <summary>
    /// Null omits the key, but 0 is still written as "batchSize": 0, because the ignore condition
    /// tests only for null and not for default values.
    /// </summary>
    [JsonPropertyName("batchSize")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? BatchSize { get; set; }

    [JsonPropertyName("beta")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? Beta { get; set; }

    [JsonPropertyName("checkpointInterval")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? CheckpointInterval { get; set; }

    /// <summary>
    /// Written independently of RewardConfig below, so setting both puts both keys in the JSON;
    /// nothing here chooses between them.
    /// </summary>
    [JsonPropertyName("compositeRewardConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public CompositeReinforcementTuningRewardConfig CompositeRewardConfig { get; set; }

    [JsonPropertyName("customBaseModel")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string CustomBaseModel { get; set; }

    [JsonPropertyName("description")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Description { get; set; }

    [JsonPropertyName("encryptionSpec")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public EncryptionSpec EncryptionSpec { get; set; }

    [JsonPropertyName("epochCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? EpochCount { get; set; }

    [JsonPropertyName("evaluateInterval")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? EvaluateInterval { get; set; }

    /// <summary>
    /// Has three states: null drops the key, while false and true are both written explicitly.
    /// </summary>
    [JsonPropertyName("exportLastCheckpointOnly")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? ExportLastCheckpointOnly { get; set; }

    [JsonPropertyName("httpOptions")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HttpOptions HttpOptions { get; set; }

    /// <summary>
    /// A null dictionary is omitted and an empty one is written as {}. Keys are written exactly as
    /// stored.
    /// </summary>
    [JsonPropertyName("labels")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Dictionary<string,string> Labels { get; set; }

    [JsonPropertyName("learningRate")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? LearningRate { get; set; }

    /// <summary>
    /// Serialized independently of LearningRate above, so both keys are written when both are set.
    /// </summary>
    [JsonPropertyName("learningRateMultiplier")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? LearningRateMultiplier { get; set; }

    [JsonPropertyName("maxOutputTokens")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? MaxOutputTokens { get; set; }

    [JsonPropertyName("method")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public TuningMethod? Method { get; set; }

    [JsonPropertyName("outputUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string OutputUri { get; set; }

    [JsonPropertyName("preTunedModelCheckpointId")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string PreTunedModelCheckpointId { get; set; }

    /// <summary>
    /// This is the same SingleReinforcementTuningRewardConfig type that
    /// CompositeReinforcementTuningRewardConfigWeightedRewardConfig pairs with a weight.
    /// </summary>
    [JsonPropertyName("rewardConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public SingleReinforcementTuningRewardConfig RewardConfig { get; set; }

    [JsonPropertyName("samplesPerPrompt")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? SamplesPerPrompt { get; set; }

    /// <summary>
    /// A double?, so a fractional value such as 0.5 is written as given, while null omits the key.
    /// </summary>
    [JsonPropertyName("sftLossWeightMultiplier")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? SftLossWeightMultiplier { get; set; }

    [JsonPropertyName("thinkingLevel")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ReinforcementTuningThinkingLevel? ThinkingLevel { get; set; }

    [JsonPropertyName("tunedModelDisplayName")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string TunedModelDisplayName { get; set; }

    [JsonPropertyName("tunedTeacherModelSource")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string TunedTeacherModelSource { get; set; }

    [JsonPropertyName("tuningMode")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public TuningMode? TuningMode { get; set; }

    /// <summary>
    /// Independent of ValidationDatasetUri below, so both keys are written when both are set.
    /// </summary>
    [JsonPropertyName("validationDataset")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public TuningValidationDataset ValidationDataset { get; set; }

    [JsonPropertyName("validationDatasetUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string ValidationDatasetUri { get; set; }
  }
}
