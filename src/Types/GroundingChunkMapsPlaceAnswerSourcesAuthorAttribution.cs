/*
 * Author attribution inside a maps place answer source: a display name, a photo URI and a URI, all
 * plain strings, each dropped from written JSON while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution {
    [JsonPropertyName("displayName")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string DisplayName { get; set; }

    [JsonPropertyName("photoUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string PhotoUri { get; set; }

    [JsonPropertyName("uri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Uri { get; set; }
  }
}
