/*
 * Carries dataset statistics for a preference-optimization tuning run: counts, dropped examples
 * with reasons, sample examples and several distributions. The long? count fields are read and
 * written through StringToNullableLongConverter, and the index list through
 * StringToNullableLongListConverter, instead of default number handling. Every member is omitted
 * from written JSON while null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Google.GenAI.Serialization;

namespace Google.GenAI.Types {
  public partial class PreferenceOptimizationDataStats {
    /// <summary>
    /// This list and DroppedExampleReasons are separate; nothing here keeps them the same length or
    /// aligned.
    /// </summary>
    [JsonPropertyName("droppedExampleIndices")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(StringToNullableLongListConverter))]
    public List<long> DroppedExampleIndices { get; set; }

    [JsonPropertyName("droppedExampleReasons")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<string> DroppedExampleReasons { get; set; }

    [JsonPropertyName("scoreVariancePerExampleDistribution")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public DatasetDistribution ScoreVariancePerExampleDistribution { get; set; }

    [JsonPropertyName("scoresDistribution")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public DatasetDistribution ScoresDistribution { get; set; }

    /// <summary>
    /// long? holds counts past int range, such as 5,000,000,000, which an int could not store.
    /// </summary>
    [JsonPropertyName("totalBillableTokenCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? TotalBillableTokenCount { get; set; }

    [JsonPropertyName("tuningDatasetExampleCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? TuningDatasetExampleCount { get; set; }

    [JsonPropertyName("tuningStepCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? TuningStepCount { get; set; }

    /// <summary>
    /// Kept as full examples in list order. A null list is omitted, and an empty one writes [].
    /// </summary>
    [JsonPropertyName("userDatasetExamples")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<GeminiPreferenceExample> UserDatasetExamples { get; set; }

    [JsonPropertyName("userInputTokenDistribution")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public DatasetDistribution UserInputTokenDistribution { get; set; }

    [JsonPropertyName("userOutputTokenDistribution")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public DatasetDistribution UserOutputTokenDistribution { get; set; }
  }
}
