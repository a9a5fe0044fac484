using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ReplicatedVoiceConfig {
    /// <summary>
    /// A byte[] is written as a Base64 JSON string and read back from one. Null leaves the field
    /// out, and VoiceSampleAudio behaves the same.
    /// </summary>
    [JsonPropertyName("consentAudio")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public byte[]? ConsentAudio { get; set; }

    [JsonPropertyName("mimeType")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? MimeType { get; set; }

    [JsonPropertyName("voiceConsentSignature")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public VoiceConsentSignature? VoiceConsentSignature { get; set; }

    [JsonPropertyName("voiceSampleAudio")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public byte[]? VoiceSampleAudio { get; set; }
  }
}
