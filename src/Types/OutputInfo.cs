/*
 * Holds one output directory string, omitted from written JSON while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class OutputInfo {
    [JsonPropertyName("gcsOutputDirectory")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? GcsOutputDirectory { get; set; }
  }
}
