/*
 * Holds per-speaker voice settings as a nullable list kept in order. Null drops the key on write.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class MultiSpeakerVoiceConfig {
    [JsonPropertyName("speakerVoiceConfigs")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<SpeakerVoiceConfig>? SpeakerVoiceConfigs { get; set; }
  }
}
