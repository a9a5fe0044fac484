/*
 * Names validation data through gcsUri or vertexDatasetResource; nothing here requires either or
 * stops both being set, and a null one is not written.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class TuningValidationDataset {
    [JsonPropertyName("gcsUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? GcsUri { get; set; }

    [JsonPropertyName("vertexDatasetResource")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? VertexDatasetResource { get; set; }
  }
}
