/*
 * Resumption settings: a handle string and a transparent flag. Both are left out of the JSON when
 * null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class SessionResumptionConfig {
    [JsonPropertyName("handle")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Handle { get; set; }

    [JsonPropertyName("transparent")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? Transparent { get; set; }
  }
}
