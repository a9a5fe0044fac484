/*
 * Holds one name property, read and written as JSON "name".
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class CancelTuningJobParameters {
    [JsonPropertyName("name")]
    public string Name { get; set; }
  }
}
