/*
 * A JSON model of autorater settings whose four properties, a nested GenerationConfig among them,
 * are each omitted from written JSON when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class AutoraterConfig {
    [JsonPropertyName("autoraterModel")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? AutoraterModel { get; set; }

    [JsonPropertyName("flipEnabled")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? FlipEnabled { get; set; }

    /// <summary>
    /// When set, the nested GenerationConfig is written as its own JSON object.
    /// </summary>
    [JsonPropertyName("generationConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GenerationConfig? GenerationConfig { get; set; }

    [JsonPropertyName("samplingCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? SamplingCount { get; set; }
  }
}
