/*
 * Gathers connection settings for a live session: generation parameters, safety, tools,
 * transcription, speech, resumption and HTTP options. Many properties share JSON names and types
 * with LiveClientSetup. No property here carries a JsonIgnore attribute, so null members are
 * written as JSON null unless the serializer options set a default ignore condition.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveConnectConfig {
    [JsonPropertyName("avatarConfig")]
    public AvatarConfig AvatarConfig { get; set; }

    [JsonPropertyName("contextWindowCompression")]
    public ContextWindowCompressionConfig ContextWindowCompression { get; set; }

    [JsonPropertyName("enableAffectiveDialog")]
    public bool? EnableAffectiveDialog { get; set; }

    [JsonPropertyName("explicitVadSignal")]
    public bool? ExplicitVadSignal { get; set; }

    [JsonPropertyName("generationConfig")]
    public GenerationConfig GenerationConfig { get; set; }

    /// <summary>
    /// Serialized under "httpOptions" with the rest, because no attribute excludes it.
    /// </summary>
    [JsonPropertyName("httpOptions")]
    public HttpOptions HttpOptions { get; set; }

    [JsonPropertyName("inputAudioTranscription")]
    public AudioTranscriptionConfig InputAudioTranscription { get; set; }

    [JsonPropertyName("labels")]
    public Dictionary<string,string> Labels { get; set; }

    /// <summary>
    /// With no ignore attribute, null writes JSON null, and any int value passes through unchecked.
    /// </summary>
    [JsonPropertyName("maxOutputTokens")]
    public int? MaxOutputTokens { get; set; }

    /// <summary>
    /// Nullable enum whose values go through MediaResolutionConverter, which is attached to the
    /// enum type.
    /// </summary>
    [JsonPropertyName("mediaResolution")]
    public MediaResolution? MediaResolution { get; set; }

    [JsonPropertyName("outputAudioTranscription")]
    public AudioTranscriptionConfig OutputAudioTranscription { get; set; }

    [JsonPropertyName("proactivity")]
    public ProactivityConfig Proactivity { get; set; }

    [JsonPropertyName("realtimeInputConfig")]
    public RealtimeInputConfig RealtimeInputConfig { get; set; }

    /// <summary>
    /// Each Modality element is written through ModalityConverter, which the enum type names in its
    /// attribute.
    /// </summary>
    [JsonPropertyName("responseModalities")]
    public List<Modality> ResponseModalities { get; set; }

    [JsonPropertyName("safetySettings")]
    public List<SafetySetting> SafetySettings { get; set; }

    [JsonPropertyName("seed")]
    public int? Seed { get; set; }

    [JsonPropertyName("sessionResumption")]
    public SessionResumptionConfig SessionResumption { get; set; }

    [JsonPropertyName("speechConfig")]
    public SpeechConfig SpeechConfig { get; set; }

    [JsonPropertyName("systemInstruction")]
    public Content SystemInstruction { get; set; }

    /// <summary>
    /// Double with no range check here, so any value, negatives included, is written unchanged.
    /// </summary>
    [JsonPropertyName("temperature")]
    public double? Temperature { get; set; }

    [JsonPropertyName("thinkingConfig")]
    public ThinkingConfig ThinkingConfig { get; set; }

    [JsonPropertyName("tools")]
    public List<Tool> Tools { get; set; }

    [JsonPropertyName("topK")]
    public double? TopK { get; set; }

    [JsonPropertyName("topP")]
    public double? TopP { get; set; }

    [JsonPropertyName("translationConfig")]
    public TranslationConfig TranslationConfig { get; set; }
  }
}
