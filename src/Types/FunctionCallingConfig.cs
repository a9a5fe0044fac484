/*
 * Combines a list of allowed function name strings, a FunctionCallingConfigMode handled by its own
 * converter, and a streaming flag. Null members are omitted on write.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class FunctionCallingConfig {
    /// <summary>
    /// An empty list is written as [] rather than being omitted.
    /// </summary>
    [JsonPropertyName("allowedFunctionNames")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<string>? AllowedFunctionNames { get; set; }

    [JsonPropertyName("mode")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public FunctionCallingConfigMode? Mode { get; set; }

    [JsonPropertyName("streamFunctionCallArguments")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? StreamFunctionCallArguments { get; set; }
  }
}
