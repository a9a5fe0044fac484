/*
 * Reports token usage: prompt, cached, response, thought and tool-use counts with per-modality
 * breakdown lists, a total, and the service tier and traffic type. Counts are int?, so a field
 * missing from the response reads as null, not 0.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class UsageMetadata {
    /// <summary>
    /// No property here has an ignore attribute, so serializer options alone decide whether nulls
    /// are written.
    /// </summary>
    [JsonPropertyName("cacheTokensDetails")]
    public List<ModalityTokenCount> CacheTokensDetails { get; set; }

    [JsonPropertyName("cachedContentTokenCount")]
    public int? CachedContentTokenCount { get; set; }

    [JsonPropertyName("promptTokenCount")]
    public int? PromptTokenCount { get; set; }

    [JsonPropertyName("promptTokensDetails")]
    public List<ModalityTokenCount> PromptTokensDetails { get; set; }

    [JsonPropertyName("responseTokenCount")]
    public int? ResponseTokenCount { get; set; }

    [JsonPropertyName("responseTokensDetails")]
    public List<ModalityTokenCount> ResponseTokensDetails { get; set; }

    [JsonPropertyName("serviceTier")]
    public ServiceTier? ServiceTier { get; set; }

    [JsonPropertyName("thoughtsTokenCount")]
    public int? ThoughtsTokenCount { get; set; }

    [JsonPropertyName("toolUsePromptTokenCount")]
    public int? ToolUsePromptTokenCount { get; set; }

    [JsonPropertyName("toolUsePromptTokensDetails")]
    public List<ModalityTokenCount> ToolUsePromptTokensDetails { get; set; }

    /// <summary>
    /// Taken as read; nothing here sums the other counts into it.
    /// </summary>
    [JsonPropertyName("totalTokenCount")]
    public int? TotalTokenCount { get; set; }

    [JsonPropertyName("trafficType")]
    public TrafficType? TrafficType { get; set; }
  }
}
