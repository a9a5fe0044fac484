/*
 * Holds a voice name string, left out of written JSON while null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class PrebuiltVoiceConfig {
    [JsonPropertyName("voiceName")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string VoiceName { get; set; }
  }
}
