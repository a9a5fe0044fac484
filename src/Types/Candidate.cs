/*
 * One answer candidate: its content, a resume token and a finish reason, which ContinuationHelper
 * reads and may set to null between hops.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class Candidate {
    [JsonPropertyName("content")]
    public Content Content { get; set; }

    [JsonPropertyName("continuationToken")]
    public byte[] ContinuationToken { get; set; }

    [JsonPropertyName("finishReason")]
    public FinishReason? FinishReason { get; set; }
  }
}
