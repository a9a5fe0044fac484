/*
 * Groups a base model string, a PreTunedModel, a TuningDataset and a CreateTuningJobConfig into
 * one JSON object. Each member is omitted when null, so BaseModel and PreTunedModel both appear if
 * both are set.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class CreateTuningJobParametersPrivate {
    [JsonPropertyName("baseModel")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? BaseModel { get; set; }

    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public CreateTuningJobConfig? Config { get; set; }

    [JsonPropertyName("preTunedModel")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public PreTunedModel? PreTunedModel { get; set; }

    [JsonPropertyName("trainingDataset")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public TuningDataset? TrainingDataset { get; set; }
  }
}
