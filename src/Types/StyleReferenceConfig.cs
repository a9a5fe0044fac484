/*
 * Holds one optional style description string, omitted from JSON when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class StyleReferenceConfig {
    [JsonPropertyName("styleDescription")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? StyleDescription { get; set; }
  }
}
