using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GenerateContentConfig {
    /// <summary>
    /// The token a stream resumes from, as released by an earlier response's candidate.
    /// </summary>
    [JsonPropertyName("continuationToken")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public byte[]? ContinuationToken { get; set; }
  }
}
