/*
 * Model listing arguments holding only an optional config, omitted while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ListModelsParameters {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ListModelsConfig? Config { get; set; }
  }
}
