/*
 * Holds one retrieved chunk: chunk and file ids, its text and an optional RagChunkPageSpan. Each
 * null property is left out when serialized.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class RagChunk {
    [JsonPropertyName("chunkId")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ChunkId { get; set; }

    [JsonPropertyName("fileId")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? FileId { get; set; }

    /// <summary>
    /// A nested object, so a null value drops the whole pageSpan key, not just the page numbers
    /// inside it.
    /// </summary>
    [JsonPropertyName("pageSpan")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public RagChunkPageSpan? PageSpan { get; set; }

    [JsonPropertyName("text")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Text { get; set; }
  }
}
