/*
 * One safety rating: harm category, probability and severity enums, each with a matching double
 * score, plus a blocked flag and an overwritten threshold. All are nullable and omitted when null.
 * A missing key therefore deserializes to null rather than to a default enum value or zero.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class SafetyRating {
    [JsonPropertyName("blocked")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? Blocked { get; set; }

    [JsonPropertyName("category")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HarmCategory? Category { get; set; }

    [JsonPropertyName("overwrittenThreshold")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HarmBlockThreshold? OverwrittenThreshold { get; set; }

    [JsonPropertyName("probability")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HarmProbability? Probability { get; set; }

    /// <summary>
    /// Numeric counterpart of the Probability enum above; severityScore plays the same role for
    /// Severity.
    /// </summary>
    [JsonPropertyName("probabilityScore")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? ProbabilityScore { get; set; }

    [JsonPropertyName("severity")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HarmSeverity? Severity { get; set; }

    [JsonPropertyName("severityScore")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? SeverityScore { get; set; }
  }
}
