/*
 * Batch-job lookup arguments: a name and a config, with no per-property null omission.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GetBatchJobParameters {
    [JsonPropertyName("config")]
    public GetBatchJobConfig Config { get; set; }

    [JsonPropertyName("name")]
    public string Name { get; set; }
  }
}
