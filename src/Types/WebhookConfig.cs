/*
 * Lists webhook target uris and user metadata; WhenWritingDefault on these reference types drops
 * each only while null, so an empty list is still sent.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class WebhookConfig {
    [JsonPropertyName("uris")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public List<string>? Uris { get; set; }

    [JsonPropertyName("userMetadata")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public Dictionary<string,object>? UserMetadata { get; set; }
  }
}
