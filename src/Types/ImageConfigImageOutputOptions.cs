/*
 * Output encoding choice: a nullable compression quality and a MIME type string, each left out of
 * the written JSON while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ImageConfigImageOutputOptions {
    [JsonPropertyName("compressionQuality")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? CompressionQuality { get; set; }

    [JsonPropertyName("mimeType")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string MimeType { get; set; }
  }
}
