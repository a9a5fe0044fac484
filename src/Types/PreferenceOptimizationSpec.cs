/*
 * Configures a preference-optimization run with training and validation dataset URIs,
 * hyperparameters and a last-checkpoint flag. Each member is omitted from written JSON while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class PreferenceOptimizationSpec {
    /// <summary>
    /// Null drops the key, while false is written explicitly.
    /// </summary>
    [JsonPropertyName("exportLastCheckpointOnly")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? ExportLastCheckpointOnly { get; set; }

    [JsonPropertyName("hyperParameters")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public PreferenceOptimizationHyperParameters HyperParameters { get; set; }

    /// <summary>
    /// The URIs are plain strings with no format check here.
    /// </summary>
    [JsonPropertyName("trainingDatasetUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string TrainingDatasetUri { get; set; }

    [JsonPropertyName("validationDatasetUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string ValidationDatasetUri { get; set; }
  }
}
