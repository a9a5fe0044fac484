/*
 * Combines the model string, the prompt text, an EditImageConfig and a list of ReferenceImageAPI
 * entries, omitting each one when null. The nested EditImageConfig still writes its own nulls
 * explicitly.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class EditImageParameters {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public EditImageConfig? Config { get; set; }

    [JsonPropertyName("model")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Model { get; set; }

    [JsonPropertyName("prompt")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Prompt { get; set; }

    /// <summary>
    /// An empty list is written as [], and element order is preserved.
    /// </summary>
    [JsonPropertyName("referenceImages")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<ReferenceImageAPI>? ReferenceImages { get; set; }
  }
}
