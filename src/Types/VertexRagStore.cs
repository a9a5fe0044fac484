/*
 * Configures retrieval from rag corpora: which corpora or resources to search, a retrieval config,
 * a top-k count, a distance threshold and whether to store context. A property is left out of
 * written JSON only when null, so an empty RagCorpora list is still sent as [].
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class VertexRagStore {
    [JsonPropertyName("ragCorpora")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<string>? RagCorpora { get; set; }

    [JsonPropertyName("ragResources")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<VertexRagStoreRagResource>? RagResources { get; set; }

    [JsonPropertyName("ragRetrievalConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public RagRetrievalConfig? RagRetrievalConfig { get; set; }

    /// <summary>
    /// Sent as given; no lower or upper bound is checked here.
    /// </summary>
    [JsonPropertyName("similarityTopK")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? SimilarityTopK { get; set; }

    [JsonPropertyName("storeContext")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? StoreContext { get; set; }

    [JsonPropertyName("vectorDistanceThreshold")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? VectorDistanceThreshold { get; set; }
  }
}
