/*
 * Declares the distillation tuning models: hyperparameters whose optional settings map to
 * camel-case JSON names, and a sampling spec that holds a thinking level and a sample count.
 */
using System.Text.Json.Serialization; 


using System.ComponentModel.DataAnnotations;
using Google.GenAI;
using Google.GenAI.Serialization;
using JsonPropertyNameAttribute = System.Text.Json.Serialization.JsonPropertyNameAttribute;
using System.Text.Json.Nodes;
using System.Text.Json;


namespace Google.GenAI.Types {
  /// <summary>Hyperparameters for distillation tuning.</summary>
  public partial class DistillationHyperParameters
  {
    [JsonPropertyName("adapterSize")]
    public AdapterSize? AdapterSize { get; set; }
    /// <summary>
    /// EpochCount goes through StringToNullableLongConverter instead of the default number
    /// handling, and it stays null when unset.
    /// </summary>
    [JsonPropertyName("epochCount")]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? EpochCount { get; set; }
    [JsonPropertyName("learningRateMultiplier")]
    public double? LearningRateMultiplier { get; set; }
    [JsonPropertyName("generationConfig")]
    public GenerationConfig? GenerationConfig { get; set; }
    [JsonPropertyName("learningRate")]
    public double? LearningRate { get; set; }
    [JsonPropertyName("batchSize")]
    public int? BatchSize { get; set; }
  }

  /// <summary>Sampling spec for Distillation.</summary>
  public partial class DistillationSamplingSpec
  {
    /// <summary>
    /// Both sampling properties are nullable, so an unset value stays null.
    /// </summary>
    public string? ThinkingLevel { get; set; }
    public int? SamplingCount { get; set; }
  }

}
