/*
 * Arguments for fetching cached content: the resource name plus an optional config, each dropped
 * from the written JSON while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GetCachedContentParameters {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GetCachedContentConfig Config { get; set; }

    [JsonPropertyName("name")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Name { get; set; }
  }
}
