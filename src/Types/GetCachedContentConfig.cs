/*
 * Per-call HTTP options for a cached-content lookup, omitted from JSON while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GetCachedContentConfig {
    [JsonPropertyName("httpOptions")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HttpOptions HttpOptions { get; set; }
  }
}
