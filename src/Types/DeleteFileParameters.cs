/*
 * Pairs a name string with an optional DeleteFileConfig. Each member is left out of the JSON when
 * it is null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class DeleteFileParameters {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public DeleteFileConfig? Config { get; set; }

    [JsonPropertyName("name")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Name { get; set; }
  }
}
