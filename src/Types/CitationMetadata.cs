/*
 * Holds the list of citations. The list is omitted from written JSON when null but written when
 * empty.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class CitationMetadata {
    [JsonPropertyName("citations")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<Citation>? Citations { get; set; }
  }
}
