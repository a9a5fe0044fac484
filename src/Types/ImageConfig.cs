/*
 * Image output settings mixing plain strings for aspect ratio, size, MIME type and person
 * generation with a nullable quality, a nested output-options object and a nullable
 * prominent-people value; nulls are dropped on write.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ImageConfig {
    [JsonPropertyName("aspectRatio")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string AspectRatio { get; set; }

    /// <summary>
    /// The nested options carry their own compression quality and MIME type, set independently of
    /// the top-level ones.
    /// </summary>
    [JsonPropertyName("imageOutputOptions")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ImageConfigImageOutputOptions ImageOutputOptions { get; set; }

    [JsonPropertyName("imageSize")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string ImageSize { get; set; }

    /// <summary>
    /// Nullable so that an unset quality is omitted instead of sent as 0; no range is checked here.
    /// </summary>
    [JsonPropertyName("outputCompressionQuality")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? OutputCompressionQuality { get; set; }

    [JsonPropertyName("outputMimeType")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string OutputMimeType { get; set; }

    [JsonPropertyName("personGeneration")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string PersonGeneration { get; set; }

    [JsonPropertyName("prominentPeople")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ProminentPeople? ProminentPeople { get; set; }
  }
}
