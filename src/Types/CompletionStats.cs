/*
 * Batch completion counts held as nullable longs. StringToNullableLongConverter reads each from a
 * JSON number or a digit string and writes it back as a digit string, and a null count is omitted.
 */
using System.Text.Json.Serialization;
using Google.GenAI.Serialization;

namespace Google.GenAI.Types {
  public partial class CompletionStats {
    /// <summary>
    /// For example, "failedCount": "12" and "failedCount": 12 both read as 12, and 12 is written as
    /// "12".
    /// </summary>
    [JsonPropertyName("failedCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? FailedCount { get; set; }

    [JsonPropertyName("incompleteCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? IncompleteCount { get; set; }

    [JsonPropertyName("successfulCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? SuccessfulCount { get; set; }

    [JsonPropertyName("successfulForecastPointCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? SuccessfulForecastPointCount { get; set; }
  }
}
