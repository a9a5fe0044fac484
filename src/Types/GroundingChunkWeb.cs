/*
 * Web grounding source with nullable domain, title and URI strings; each is written only when set,
 * and the URI stays an unvalidated string.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GroundingChunkWeb {
    [JsonPropertyName("domain")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Domain { get; set; }

    [JsonPropertyName("title")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Title { get; set; }

    [JsonPropertyName("uri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Uri { get; set; }
  }
}
