/*
 * Holds inline bytes together with a display name and a MIME type, omitting each member when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class FunctionResponseBlob {
    /// <summary>
    /// System.Text.Json writes a byte array as a Base64 string and decodes it again on read.
    /// </summary>
    [JsonPropertyName("data")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public byte[]? Data { get; set; }

    [JsonPropertyName("displayName")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? DisplayName { get; set; }

    [JsonPropertyName("mimeType")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? MimeType { get; set; }
  }
}
