/*
 * Groups four per-modality format objects: audio, image, text and video. Any left null is omitted,
 * so a caller sets only the ones it needs. The class does not limit how many are set at once.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ResponseFormat {
    [JsonPropertyName("audio")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public AudioResponseFormat Audio { get; set; }

    [JsonPropertyName("image")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ImageResponseFormat Image { get; set; }

    [JsonPropertyName("text")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public TextResponseFormat Text { get; set; }

    [JsonPropertyName("video")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public VideoResponseFormat Video { get; set; }
  }
}
