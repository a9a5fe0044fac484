/*
 * A JSON model of an audio response format whose four properties are each left out of the written
 * JSON when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class AudioResponseFormat {
    /// <summary>
    /// Bit rate and sample rate are nullable ints, so an absent field reads as null rather than 0.
    /// </summary>
    [JsonPropertyName("bitRate")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? BitRate { get; set; }

    [JsonPropertyName("delivery")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Delivery? Delivery { get; set; }

    [JsonPropertyName("mimeType")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string MimeType { get; set; }

    [JsonPropertyName("sampleRate")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? SampleRate { get; set; }
  }
}
