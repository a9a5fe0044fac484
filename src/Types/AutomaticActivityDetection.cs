/*
 * A JSON model of automatic activity detection: a disabled flag, start- and end-of-speech
 * sensitivities and two durations. Each is omitted from written JSON when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class AutomaticActivityDetection {
    [JsonPropertyName("disabled")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? Disabled { get; set; }

    [JsonPropertyName("endOfSpeechSensitivity")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public EndSensitivity? EndOfSpeechSensitivity { get; set; }

    /// <summary>
    /// Both durations are nullable ints named in milliseconds, so an unset value is omitted rather
    /// than sent as 0.
    /// </summary>
    [JsonPropertyName("prefixPaddingMs")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? PrefixPaddingMs { get; set; }

    [JsonPropertyName("silenceDurationMs")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? SilenceDurationMs { get; set; }

    [JsonPropertyName("startOfSpeechSensitivity")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public StartSensitivity? StartOfSpeechSensitivity { get; set; }
  }
}
