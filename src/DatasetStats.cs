/*
 * Holds statistics about a tuning dataset as a plain System.Text.Json data shape with no logic or
 * shared state. Each property maps to one camelCase JSON field through JsonPropertyName and is
 * skipped on write when null, so an unset statistic never appears in output. All five long counts
 * and the index list are read and written through custom converters from the serialization
 * namespace instead of the default number handling.
 */
using System.Collections.Generic;
using System.Net.Http;
using Google.GenAI.Types;
using System.Text.Json;
using Google.GenAI.Serialization;

#pragma warning disable 1591

namespace Google.GenAI {
  namespace Types {
public partial class DatasetStats {
  /// <summary>
  /// StringToNullableLongListConverter replaces the default list handling here, so its code decides
  /// which JSON element forms are accepted for the indices.
  /// </summary>
  [System.Text.Json.Serialization.JsonConverter(typeof(StringToNullableLongListConverter))]
  [System.Text.Json.Serialization.JsonPropertyName("droppedExampleIndices")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public List<long>? DroppedExampleIndices {
    get; set;
  }

  /// <summary>
  /// Nothing in this class keeps this list the same length or order as DroppedExampleIndices, so
  /// code that pairs an index with a reason must check both counts first.
  /// </summary>
  [System.Text.Json.Serialization.JsonPropertyName("droppedExampleReasons")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public List<string>? DroppedExampleReasons {
    get; set;
  }

  /// <summary>
  /// Null and zero stay distinct on write: a value of 0 is written as a field, while null leaves
  /// the field out of the output entirely.
  /// </summary>
  [System.Text.Json.Serialization.JsonConverter(typeof(StringToNullableLongConverter))]
  [System.Text.Json.Serialization.JsonPropertyName("totalBillableCharacterCount")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public long? TotalBillableCharacterCount {
    get; set;
  }

  /// <summary>
  /// Uses the same converter and null-omission rule as the billable character count.
  /// </summary>
  [System.Text.Json.Serialization.JsonConverter(typeof(StringToNullableLongConverter))]
  [System.Text.Json.Serialization.JsonPropertyName("totalTuningCharacterCount")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public long? TotalTuningCharacterCount {
    get; set;
  }

  [System.Text.Json.Serialization.JsonConverter(typeof(StringToNullableLongConverter))]
  [System.Text.Json.Serialization.JsonPropertyName("tuningDatasetExampleCount")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public long? TuningDatasetExampleCount {
    get; set;
  }

  /// <summary>
  /// A missing JSON field leaves this property null after reading, because the deserializer only
  /// sets properties whose fields are present.
  /// </summary>
  [System.Text.Json.Serialization.JsonConverter(typeof(StringToNullableLongConverter))]
  [System.Text.Json.Serialization.JsonPropertyName("tuningStepCount")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public long? TuningStepCount {
    get; set;
  }

  /// <summary>
  /// Only null is omitted on write; an empty list is still written as an empty JSON array.
  /// </summary>
  [System.Text.Json.Serialization.JsonPropertyName("userDatasetExamples")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public List<global::Google.GenAI.Types.Content>? UserDatasetExamples {
    get; set;
  }

  /// <summary>
  /// The input, output and per-example distributions are separate DatasetDistribution values, and
  /// any of them can be null independently of the others.
  /// </summary>
  [System.Text.Json.Serialization.JsonPropertyName("userInputTokenDistribution")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public DatasetDistribution? UserInputTokenDistribution {
    get; set;
  }

  [System.Text.Json.Serialization.JsonPropertyName("userMessagePerExampleDistribution")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public DatasetDistribution? UserMessagePerExampleDistribution {
    get; set;
  }

  [System.Text.Json.Serialization.JsonPropertyName("userOutputTokenDistribution")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public DatasetDistribution? UserOutputTokenDistribution {
    get; set;
  }

  [System.Text.Json.Serialization.JsonPropertyName("contentsPerExampleDistribution")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public DatasetDistribution? ContentsPerExampleDistribution {
    get; set;
  }

  /// <summary>
  /// This field holds a single object rather than a list, unlike UserDatasetExamples.
  /// </summary>
  [System.Text.Json.Serialization.JsonPropertyName("reinforcementTuningUserDatasetExamples")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public ReinforcementTuningUserDatasetExamples? ReinforcementTuningUserDatasetExamples {
    get; set;
  }

  /// <summary>
  /// Token and character billing totals are separate properties, so setting one does not fill in
  /// the other.
  /// </summary>
  [System.Text.Json.Serialization.JsonConverter(typeof(StringToNullableLongConverter))]
  [System.Text.Json.Serialization.JsonPropertyName("totalBillableTokenCount")]
  [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
  public long? TotalBillableTokenCount {
    get; set;
  }

}
}
}
#pragma warning restore
