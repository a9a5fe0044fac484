/*
 * Route details as nullable values: the distance in meters as an int, with duration and encoded
 * polyline kept as raw strings that nothing here parses; null values are not written.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GroundingChunkMapsRoute {
    [JsonPropertyName("distanceMeters")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? DistanceMeters { get; set; }

    [JsonPropertyName("duration")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Duration { get; set; }

    [JsonPropertyName("encodedPolyline")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? EncodedPolyline { get; set; }
  }
}
