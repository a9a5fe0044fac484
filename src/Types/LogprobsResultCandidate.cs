/*
 * Describes one token with its text, id and log probability. All three members are optional and
 * skipped on write while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LogprobsResultCandidate {
    /// <summary>
    /// No range check is made on this value.
    /// </summary>
    [JsonPropertyName("logProbability")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? LogProbability { get; set; }

    [JsonPropertyName("token")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Token { get; set; }

    [JsonPropertyName("tokenId")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? TokenId { get; set; }
  }
}
