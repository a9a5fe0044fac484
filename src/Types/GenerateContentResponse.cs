/*
 * Record holding a generation result's candidates, prompt feedback and usage counts; these
 * properties carry no ignore condition of their own, so the serializer options decide whether
 * nulls are written.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial record GenerateContentResponse {
    [JsonPropertyName("candidates")]
    public List<Candidate> Candidates { get; set; }

    [JsonPropertyName("promptFeedback")]
    public GenerateContentResponsePromptFeedback PromptFeedback { get; set; }

    [JsonPropertyName("usageMetadata")]
    public GenerateContentResponseUsageMetadata UsageMetadata { get; set; }
  }
}
