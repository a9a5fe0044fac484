/*
 * Thinking settings held as nullable values with no ignore condition here, so an unset flag,
 * budget, level or resolution stays distinct from false or 0.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GenerationConfigThinkingConfig {
    [JsonPropertyName("includeThoughts")]
    public bool? IncludeThoughts { get; set; }

    [JsonPropertyName("mediaResolution")]
    public MediaResolution? MediaResolution { get; set; }

    [JsonPropertyName("thinkingBudget")]
    public int? ThinkingBudget { get; set; }

    [JsonPropertyName("thinkingLevel")]
    public ThinkingLevel? ThinkingLevel { get; set; }
  }
}
