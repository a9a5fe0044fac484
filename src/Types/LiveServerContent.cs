/*
 * Receives the content part of a live server message: model output, transcriptions, grounding and
 * URL metadata, and several status flags. Every member is nullable and skipped on write while
 * null, so when a message carries only some keys, the rest stay null. The flags are bool?, so an
 * absent key differs from an explicit false.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveServerContent {
    [JsonPropertyName("generationComplete")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? GenerationComplete { get; set; }

    [JsonPropertyName("groundingMetadata")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GroundingMetadata GroundingMetadata { get; set; }

    [JsonPropertyName("inputTranscription")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Transcription InputTranscription { get; set; }

    /// <summary>
    /// When the key is absent, this stays null rather than taking the enum's zero value.
    /// </summary>
    [JsonPropertyName("interactionStatus")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public InteractionStatus? InteractionStatus { get; set; }

    /// <summary>
    /// Separate from InputTranscription; nothing here stops both from being set in one message.
    /// </summary>
    [JsonPropertyName("interimInputTranscription")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Transcription InterimInputTranscription { get; set; }

    [JsonPropertyName("interrupted")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? Interrupted { get; set; }

    [JsonPropertyName("modelTurn")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Content ModelTurn { get; set; }

    [JsonPropertyName("outputTranscription")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Transcription OutputTranscription { get; set; }

    /// <summary>
    /// TurnComplete and GenerationComplete are independent flags, so reading one says nothing about
    /// the other.
    /// </summary>
    [JsonPropertyName("turnComplete")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? TurnComplete { get; set; }

    [JsonPropertyName("turnCompleteReason")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public TurnCompleteReason? TurnCompleteReason { get; set; }

    [JsonPropertyName("urlContextMetadata")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public UrlContextMetadata UrlContextMetadata { get; set; }

    [JsonPropertyName("waitingForInput")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? WaitingForInput { get; set; }
  }
}
