/*
 * Collects LogprobsResultCandidate entries in list order. The list is omitted from written JSON
 * while it is null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LogprobsResultTopCandidates {
    [JsonPropertyName("candidates")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<LogprobsResultCandidate> Candidates { get; set; }
  }
}
