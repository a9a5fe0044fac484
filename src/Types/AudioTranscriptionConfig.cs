/*
 * A JSON model of transcription settings mapped by camelCase property names. Unlike
 * AudioResponseFormat, none of its properties carries a WhenWritingNull attribute, so whether
 * nulls are written depends on the serializer options.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class AudioTranscriptionConfig {
    [JsonPropertyName("adaptationPhrases")]
    public List<string> AdaptationPhrases { get; set; }

    [JsonPropertyName("customVocabulary")]
    public List<string> CustomVocabulary { get; set; }

    [JsonPropertyName("diarization")]
    public bool? Diarization { get; set; }

    [JsonPropertyName("languageAuto")]
    public LanguageAuto LanguageAuto { get; set; }

    [JsonPropertyName("languageCodes")]
    public List<string> LanguageCodes { get; set; }

    [JsonPropertyName("languageHints")]
    public LanguageHints LanguageHints { get; set; }

    /// <summary>
    /// Mode is converted by the AudioTranscriptionConfigModeConverter attached to its enum type.
    /// </summary>
    [JsonPropertyName("mode")]
    public AudioTranscriptionConfigMode? Mode { get; set; }

    [JsonPropertyName("sourceText")]
    public string SourceText { get; set; }

    [JsonPropertyName("wordTimestamp")]
    public bool? WordTimestamp { get; set; }
  }
}
