/*
 * Carries a score, an explanation and custom output from JSON. Each member is omitted from written
 * output while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class PointwiseMetricResult {
    [JsonPropertyName("customOutput")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public CustomOutput CustomOutput { get; set; }

    [JsonPropertyName("explanation")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Explanation { get; set; }

    /// <summary>
    /// No range is checked for the score, so any double is kept.
    /// </summary>
    [JsonPropertyName("score")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? Score { get; set; }
  }
}
