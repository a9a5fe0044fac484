/*
 * Response wrapper whose generatedImages list is dropped from JSON when null; an empty list is
 * still written as [].
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class RecontextImageResponse {
    [JsonPropertyName("generatedImages")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<GeneratedImage> GeneratedImages { get; set; }
  }
}
