/*
 * Holds an embedding as a list of doubles plus optional ContentEmbeddingStatistics. Null members
 * are omitted on write, and the list keeps its serialized order.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ContentEmbedding {
    [JsonPropertyName("statistics")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ContentEmbeddingStatistics? Statistics { get; set; }

    [JsonPropertyName("values")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<double> Values { get; set; }
  }
}
