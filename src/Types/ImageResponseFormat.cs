/*
 * Image response format holding nullable aspect ratio, delivery and image size values plus a MIME
 * type string; each null is omitted on write, and a non-null ImageSize goes through
 * ImageSizeConverter.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ImageResponseFormat {
    [JsonPropertyName("aspectRatio")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public AspectRatio? AspectRatio { get; set; }

    [JsonPropertyName("delivery")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Delivery? Delivery { get; set; }

    [JsonPropertyName("imageSize")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ImageSize? ImageSize { get; set; }

    [JsonPropertyName("mimeType")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string MimeType { get; set; }
  }
}
