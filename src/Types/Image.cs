/*
 * Image given by a storage URI or by inline bytes plus a MIME type; the class allows both or
 * neither, byte arrays serialize as Base64 strings, and nulls are not written.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class Image {
    [JsonPropertyName("gcsUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? GcsUri { get; set; }

    [JsonPropertyName("imageBytes")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public byte[]? ImageBytes { get; set; }

    [JsonPropertyName("mimeType")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? MimeType { get; set; }
  }
}
