/*
 * Carries a list of function calls. A null list is dropped on write, and an empty list writes [].
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveServerToolCall {
    [JsonPropertyName("functionCalls")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<FunctionCall> FunctionCalls { get; set; }
  }
}
