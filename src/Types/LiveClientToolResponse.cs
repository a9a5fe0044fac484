/*
 * Holds function responses as a nullable list. Null drops the key on write, and an empty list
 * writes [].
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveClientToolResponse {
    [JsonPropertyName("functionResponses")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<FunctionResponse>? FunctionResponses { get; set; }
  }
}
