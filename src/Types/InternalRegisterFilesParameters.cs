/*
 * Arguments for registering files: a list of URI strings and an optional config; either one left
 * null is left out of the written JSON.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class InternalRegisterFilesParameters {
    [JsonPropertyName("config")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public RegisterFilesConfig? Config { get; set; }

    [JsonPropertyName("uris")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<string>? Uris { get; set; }
  }
}
