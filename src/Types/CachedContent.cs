/*
 * A JSON model of a cached-content entry: its name, display name, model, three timestamps and
 * usage counts. None of its properties is marked to be skipped when null.
 */
using System;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class CachedContent {
    [JsonPropertyName("createTime")]
    public DateTime? CreateTime { get; set; }

    [JsonPropertyName("displayName")]
    public string DisplayName { get; set; }

    [JsonPropertyName("expireTime")]
    public DateTime? ExpireTime { get; set; }

    [JsonPropertyName("model")]
    public string Model { get; set; }

    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonPropertyName("updateTime")]
    public DateTime? UpdateTime { get; set; }

    /// <summary>
    /// Usage counts are kept in the nested CachedContentUsageMetadata.
    /// </summary>
    [JsonPropertyName("usageMetadata")]
    public CachedContentUsageMetadata UsageMetadata { get; set; }
  }
}
