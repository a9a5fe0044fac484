/*
 * Bundles the model name, the source and an optional SegmentImageConfig for a segmentation call;
 * null members are omitted from JSON.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class SegmentImageParameters {
    /// <summary>
    /// Omitted when null here, but once present its own null fields are written, because
    /// SegmentImageConfig lacks JsonIgnore.
    /// </summary>
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public SegmentImageConfig? Config { get; set; }

    [JsonPropertyName("model")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Model { get; set; }

    [JsonPropertyName("source")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public SegmentImageSource Source { get; set; }
  }
}
