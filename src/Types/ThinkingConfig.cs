/*
 * Thinking settings: a flag for including thoughts, a token budget, a ThinkingLevel and a media
 * resolution.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ThinkingConfig {
    [JsonPropertyName("includeThoughts")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? IncludeThoughts { get; set; }

    /// <summary>
    /// The only property here without WhenWritingNull, so a null value is written as JSON null
    /// under default options.
    /// </summary>
    [JsonPropertyName("mediaResolution")]
    public MediaResolution? MediaResolution { get; set; }

    [JsonPropertyName("thinkingBudget")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? ThinkingBudget { get; set; }

    [JsonPropertyName("thinkingLevel")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ThinkingLevel? ThinkingLevel { get; set; }
  }
}
