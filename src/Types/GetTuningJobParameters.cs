/*
 * Tuning-job lookup arguments: a nullable name and an optional config, each left out of the
 * written JSON while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GetTuningJobParameters {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GetTuningJobConfig? Config { get; set; }

    [JsonPropertyName("name")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Name { get; set; }
  }
}
