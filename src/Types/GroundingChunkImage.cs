/*
 * Image grounding source described by four plain strings, domain, imageUri, sourceUri and title,
 * each omitted from written JSON while null; the two URIs are separate keys, and nothing here
 * links or checks them.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GroundingChunkImage {
    [JsonPropertyName("domain")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Domain { get; set; }

    [JsonPropertyName("imageUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string ImageUri { get; set; }

    [JsonPropertyName("sourceUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string SourceUri { get; set; }

    [JsonPropertyName("title")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Title { get; set; }
  }
}
