/*
 * Holds session setup settings as a flat JSON object of optional members: model, generation and
 * safety settings, tools, transcription, compression, resumption and more. Each property is null
 * until it is set. Because of the WhenWritingNull attribute, a null property is absent from the
 * written JSON, so only chosen settings are sent. Reference-typed properties have no initializer,
 * so they start as null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveClientSetup {
    [JsonPropertyName("avatarConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public AvatarConfig AvatarConfig { get; set; }

    [JsonPropertyName("contextWindowCompression")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ContextWindowCompressionConfig ContextWindowCompression { get; set; }

    /// <summary>
    /// This is a nullable bool with three written states: null omits the key, false writes
    /// "explicitVadSignal": false, and true writes true.
    /// </summary>
    [JsonPropertyName("explicitVadSignal")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? ExplicitVadSignal { get; set; }

    [JsonPropertyName("generationConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GenerationConfig GenerationConfig { get; set; }

    [JsonPropertyName("historyConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HistoryConfig HistoryConfig { get; set; }

    [JsonPropertyName("inputAudioTranscription")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public AudioTranscriptionConfig InputAudioTranscription { get; set; }

    /// <summary>
    /// A null map is omitted, but an empty dictionary is written as {}.
    /// </summary>
    [JsonPropertyName("labels")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Dictionary<string,string> Labels { get; set; }

    /// <summary>
    /// Plain string with no format check here, so whatever is set is written verbatim.
    /// </summary>
    [JsonPropertyName("model")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Model { get; set; }

    [JsonPropertyName("outputAudioTranscription")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public AudioTranscriptionConfig OutputAudioTranscription { get; set; }

    [JsonPropertyName("proactivity")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ProactivityConfig Proactivity { get; set; }

    [JsonPropertyName("realtimeInputConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public RealtimeInputConfig RealtimeInputConfig { get; set; }

    [JsonPropertyName("safetySettings")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<SafetySetting> SafetySettings { get; set; }

    [JsonPropertyName("sessionResumption")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public SessionResumptionConfig SessionResumption { get; set; }

    [JsonPropertyName("systemInstruction")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Content SystemInstruction { get; set; }

    /// <summary>
    /// List order is kept when the tools are written to the JSON array.
    /// </summary>
    [JsonPropertyName("tools")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<Tool> Tools { get; set; }
  }
}
