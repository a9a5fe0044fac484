/*
 * Holds a session id and a voice consent signature from JSON. Both start as null and are left out
 * of written output until set.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveServerSetupComplete {
    [JsonPropertyName("sessionId")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string SessionId { get; set; }

    [JsonPropertyName("voiceConsentSignature")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public VoiceConsentSignature VoiceConsentSignature { get; set; }
  }
}
