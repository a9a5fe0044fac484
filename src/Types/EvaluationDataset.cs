/*
 * Holds a BigQuerySource and a GcsSource. With no JsonIgnore, null sources are written as JSON
 * null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class EvaluationDataset {
    [JsonPropertyName("bigquerySource")]
    public BigQuerySource BigquerySource { get; set; }

    [JsonPropertyName("gcsSource")]
    public GcsSource GcsSource { get; set; }
  }
}
