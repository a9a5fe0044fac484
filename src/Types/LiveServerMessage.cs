/*
 * Models one live server message as a set of optional sections, from setup completion and content
 * to tool calls, usage and voice activity. Nothing here limits a message to a single section. With
 * no JsonIgnore attribute present, unset sections are written as null unless the serializer
 * options say otherwise.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveServerMessage {
    [JsonPropertyName("goAway")]
    public LiveServerGoAway GoAway { get; set; }

    [JsonPropertyName("serverContent")]
    public LiveServerContent ServerContent { get; set; }

    [JsonPropertyName("sessionResumptionUpdate")]
    public LiveServerSessionResumptionUpdate SessionResumptionUpdate { get; set; }

    [JsonPropertyName("setupComplete")]
    public LiveServerSetupComplete SetupComplete { get; set; }

    [JsonPropertyName("toolCall")]
    public LiveServerToolCall ToolCall { get; set; }

    [JsonPropertyName("toolCallCancellation")]
    public LiveServerToolCallCancellation ToolCallCancellation { get; set; }

    [JsonPropertyName("usageMetadata")]
    public UsageMetadata UsageMetadata { get; set; }

    [JsonPropertyName("voiceActivity")]
    public VoiceActivity VoiceActivity { get; set; }

    [JsonPropertyName("voiceActivityDetectionSignal")]
    public VoiceActivityDetectionSignal VoiceActivityDetectionSignal { get; set; }
  }
}
