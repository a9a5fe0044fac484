/*
 * Groups an operation name string, a resource name string and an optional
 * FetchPredictOperationConfig. Each member is omitted from the JSON when null, while empty strings
 * are still written.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class FetchPredictOperationParameters {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public FetchPredictOperationConfig Config { get; set; }

    [JsonPropertyName("operationName")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string OperationName { get; set; }

    [JsonPropertyName("resourceName")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string ResourceName { get; set; }
  }
}
