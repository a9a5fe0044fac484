/*
 * Segmentation result holding a list of GeneratedImageMask; a null list is omitted, while an empty
 * one is written as [].
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class SegmentImageResponse {
    [JsonPropertyName("generatedMasks")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<GeneratedImageMask>? GeneratedMasks { get; set; }
  }
}
