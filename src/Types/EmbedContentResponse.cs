/*
 * Holds an embedding result: a list of ContentEmbedding entries, EmbedContentMetadata,
 * UsageMetadata, a truncated flag and the raw HttpResponse under sdkHttpResponse. Every member is
 * omitted on write when null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class EmbedContentResponse {
    [JsonPropertyName("embeddings")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<ContentEmbedding> Embeddings { get; set; }

    [JsonPropertyName("metadata")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public EmbedContentMetadata Metadata { get; set; }

    [JsonPropertyName("sdkHttpResponse")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HttpResponse SdkHttpResponse { get; set; }

    /// <summary>
    /// Has three states: an absent key reads as null, and false is written explicitly rather than
    /// dropped.
    /// </summary>
    [JsonPropertyName("truncated")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? Truncated { get; set; }

    [JsonPropertyName("usageMetadata")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public UsageMetadata UsageMetadata { get; set; }
  }
}
