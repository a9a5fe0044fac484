/*
 * Operation lookup arguments, keyed by operationName instead of name, plus an optional config;
 * null values are not written.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GetOperationParameters {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GetOperationConfig? Config { get; set; }

    [JsonPropertyName("operationName")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? OperationName { get; set; }
  }
}
