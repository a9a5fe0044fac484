/*
 * Gives hyperparameters and training and validation dataset URIs for Veo tuning; each is left out
 * of written JSON while null, and nothing here requires any of them.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class VeoTuningSpec {
    [JsonPropertyName("hyperParameters")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public VeoHyperParameters? HyperParameters { get; set; }

    [JsonPropertyName("trainingDatasetUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? TrainingDatasetUri { get; set; }

    [JsonPropertyName("validationDatasetUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ValidationDatasetUri { get; set; }
  }
}
