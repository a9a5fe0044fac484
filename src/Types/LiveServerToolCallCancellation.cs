/*
 * Holds ids as plain strings with no validation. A null list is omitted from written JSON.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveServerToolCallCancellation {
    [JsonPropertyName("ids")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<string> Ids { get; set; }
  }
}
