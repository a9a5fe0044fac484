/*
 * Pairs a resolution level with a token count. Either member is omitted while null, and the
 * level's JSON goes through the converter attached to its enum.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class PartMediaResolution {
    [JsonPropertyName("level")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public PartMediaResolutionLevel? Level { get; set; }

    [JsonPropertyName("numTokens")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? NumTokens { get; set; }
  }
}
