/*
 * Holds id and type strings plus an HttpResponse under sdkHttpResponse. Each is omitted on write
 * when null, and it stays null on read when its key is absent.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class DeleteFileResponse {
    [JsonPropertyName("id")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Id { get; set; }

    [JsonPropertyName("sdkHttpResponse")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HttpResponse? SdkHttpResponse { get; set; }

    [JsonPropertyName("type")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Type { get; set; }
  }
}
