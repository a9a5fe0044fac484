/*
 * One embedding result with its token count. The count is a long read through
 * StringToNullableLongConverter, and null members are omitted.
 */
using System.Text.Json.Serialization;
using Google.GenAI.Serialization;

namespace Google.GenAI.Types {
  public partial class SingleEmbedContentResponse {
    [JsonPropertyName("embedding")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ContentEmbedding Embedding { get; set; }

    [JsonPropertyName("tokenCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? TokenCount { get; set; }
  }
}
