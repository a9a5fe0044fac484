/*
 * One inlined batch result: an error, a string metadata map and the generation response, with no
 * per-property null omission.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class InlinedResponse {
    [JsonPropertyName("error")]
    public JobError Error { get; set; }

    [JsonPropertyName("metadata")]
    public Dictionary<string,string> Metadata { get; set; }

    [JsonPropertyName("response")]
    public GenerateContentResponse Response { get; set; }
  }
}
