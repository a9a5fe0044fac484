/*
 * Carries only an HttpResponse under sdkHttpResponse, and that key is omitted when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class DeleteModelResponse {
    [JsonPropertyName("sdkHttpResponse")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HttpResponse? SdkHttpResponse { get; set; }
  }
}
