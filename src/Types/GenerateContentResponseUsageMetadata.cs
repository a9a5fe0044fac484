/*
 * Token counts for a generation call, kept as nullable ints so that an absent count stays null and
 * is dropped on write instead of reading as 0.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GenerateContentResponseUsageMetadata {
    [JsonPropertyName("promptTokenCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? PromptTokenCount { get; set; }

    [JsonPropertyName("candidatesTokenCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? CandidatesTokenCount { get; set; }

    [JsonPropertyName("totalTokenCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? TotalTokenCount { get; set; }
  }
}
