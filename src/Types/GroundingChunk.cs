/*
 * One grounding source with slots for an image, maps, retrieved-context or web chunk; the class
 * does not limit how many slots are set at once, and null slots are omitted when written.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GroundingChunk {
    [JsonPropertyName("image")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GroundingChunkImage Image { get; set; }

    [JsonPropertyName("maps")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GroundingChunkMaps Maps { get; set; }

    [JsonPropertyName("retrievedContext")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GroundingChunkRetrievedContext RetrievedContext { get; set; }

    [JsonPropertyName("web")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GroundingChunkWeb Web { get; set; }
  }
}
