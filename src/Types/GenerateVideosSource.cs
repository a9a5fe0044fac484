/*
 * Inputs a video generation can start from: an image, a text prompt and a video, any of which may
 * stay null and is then left out of the JSON.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GenerateVideosSource {
    [JsonPropertyName("image")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Image Image { get; set; }

    [JsonPropertyName("prompt")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Prompt { get; set; }

    [JsonPropertyName("video")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Video Video { get; set; }
  }
}
