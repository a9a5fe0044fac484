using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Spec for distillation sampling.
  /// </summary>
  public partial class DistillationSamplingSpec {
    /// <summary>
    /// Optional. Path to the base teacher model.
    /// </summary>
    [JsonPropertyName("baseTeacherModel")]
    public string BaseTeacherModel { get; set; }

    /// <summary>
    /// Optional. Source of the tuned teacher model.
    /// </summary>
    [JsonPropertyName("tunedTeacherModelSource")]
    public string TunedTeacherModelSource { get; set; }

    /// <summary>
    /// Optional. Path to the validation dataset.
    /// </summary>
    [JsonPropertyName("validationDatasetUri")]
    public string ValidationDatasetUri { get; set; }

    /// <summary>
    /// Optional. Path to the prompt dataset.
    /// </summary>
    [JsonPropertyName("promptDatasetUri")]
    public string PromptDatasetUri { get; set; }

    /// <summary>
    /// Optional. Hyperparameters for Distillation.
    /// </summary>
    [JsonPropertyName("hyperparameters")]
    public DistillationHyperParameters Hyperparameters { get; set; }
  }
}
