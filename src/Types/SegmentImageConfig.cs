/*
 * Options for image segmentation. None of its properties has a JsonIgnore condition, so unset
 * values are written as null unless the serializer options say otherwise.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class SegmentImageConfig {
    [JsonPropertyName("binaryColorThreshold")]
    public double? BinaryColorThreshold { get; set; }

    [JsonPropertyName("confidenceThreshold")]
    public double? ConfidenceThreshold { get; set; }

    [JsonPropertyName("httpOptions")]
    public HttpOptions HttpOptions { get; set; }

    /// <summary>
    /// String-to-string map; with no JsonIgnore condition, a null map is written as JSON null.
    /// </summary>
    [JsonPropertyName("labels")]
    public Dictionary<string,string> Labels { get; set; }

    [JsonPropertyName("maskDilation")]
    public double? MaskDilation { get; set; }

    [JsonPropertyName("maxPredictions")]
    public int? MaxPredictions { get; set; }

    [JsonPropertyName("mode")]
    public SegmentMode? Mode { get; set; }
  }
}
