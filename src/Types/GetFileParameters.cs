/*
 * File lookup arguments: a name and an optional config, both omitted from the serialized JSON
 * while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GetFileParameters {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GetFileConfig? Config { get; set; }

    [JsonPropertyName("name")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Name { get; set; }
  }
}
