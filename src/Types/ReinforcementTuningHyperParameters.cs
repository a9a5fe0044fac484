/*
 * Hyperparameters for reinforcement tuning, nested under ReinforcementTuningSpec.HyperParameters.
 * Every property is nullable and dropped from JSON when null, so only values the caller sets reach
 * the payload. The two counts epochCount and stepCount are long values that pass through
 * StringToNullableLongConverter from Google.GenAI.Serialization instead of default number
 * handling. The other counts are plain int and the multiplier is a double.
 */
using System.Text.Json.Serialization;
using Google.GenAI.Serialization;

namespace Google.GenAI.Types {
  public partial class ReinforcementTuningHyperParameters {
    [JsonPropertyName("adapterSize")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public AdapterSize? AdapterSize { get; set; }

    [JsonPropertyName("batchSize")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? BatchSize { get; set; }

    [JsonPropertyName("checkpointInterval")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? CheckpointInterval { get; set; }

    /// <summary>
    /// Uses long rather than int and a custom converter; stepCount below uses the same pair, so any
    /// change here should match there.
    /// </summary>
    [JsonPropertyName("epochCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? EpochCount { get; set; }

    [JsonPropertyName("evaluateInterval")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? EvaluateInterval { get; set; }

    [JsonPropertyName("learningRateMultiplier")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? LearningRateMultiplier { get; set; }

    [JsonPropertyName("maxOutputTokens")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? MaxOutputTokens { get; set; }

    [JsonPropertyName("samplesPerPrompt")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? SamplesPerPrompt { get; set; }

    [JsonPropertyName("stepCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? StepCount { get; set; }

    [JsonPropertyName("thinkingBudget")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? ThinkingBudget { get; set; }

    /// <summary>
    /// Typed as ReinforcementTuningThinkingLevel, whose own converter controls its JSON text, not
    /// the ThinkingLevel enum that ThinkingConfig uses.
    /// </summary>
    [JsonPropertyName("thinkingLevel")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ReinforcementTuningThinkingLevel? ThinkingLevel { get; set; }
  }
}
