/*
 * Holds a code string with an id and a Language value. Each member is omitted on write when null,
 * and the code text is written as an escaped JSON string.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ExecutableCode {
    [JsonPropertyName("code")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Code { get; set; }

    [JsonPropertyName("id")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Id { get; set; }

    [JsonPropertyName("language")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Language? Language { get; set; }
  }
}
