/*
 * Usage counts of cached content, held as five nullable ints that are each omitted from written
 * JSON when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class CachedContentUsageMetadata {
    /// <summary>
    /// By their names, these fields give audio and video in whole seconds, images and text as
    /// counts, and tokens as a total.
    /// </summary>
    [JsonPropertyName("audioDurationSeconds")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? AudioDurationSeconds { get; set; }

    [JsonPropertyName("imageCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? ImageCount { get; set; }

    [JsonPropertyName("textCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? TextCount { get; set; }

    [JsonPropertyName("totalTokenCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? TotalTokenCount { get; set; }

    [JsonPropertyName("videoDurationSeconds")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? VideoDurationSeconds { get; set; }
  }
}
