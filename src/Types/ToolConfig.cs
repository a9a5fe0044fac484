/*
 * Tool-use settings that combine a FunctionCallingConfig, a RetrievalConfig and a flag about
 * server-side tool invocations. Each is omitted from JSON when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ToolConfig {
    [JsonPropertyName("functionCallingConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public FunctionCallingConfig? FunctionCallingConfig { get; set; }

    [JsonPropertyName("includeServerSideToolInvocations")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? IncludeServerSideToolInvocations { get; set; }

    [JsonPropertyName("retrievalConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public RetrievalConfig? RetrievalConfig { get; set; }
  }
}
