/*
 * Page range for a chunk as two nullable ints; each is omitted from JSON when null, so either page
 * can appear alone.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class RagChunkPageSpan {
    [JsonPropertyName("firstPage")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? FirstPage { get; set; }

    [JsonPropertyName("lastPage")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? LastPage { get; set; }
  }
}
