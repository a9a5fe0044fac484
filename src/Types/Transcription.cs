/*
 * One transcription segment: text, language code, speaker label, start and end offsets, a finished
 * flag and per-word WordInfo entries. Offsets stay strings rather than TimeSpan, so no time
 * parsing happens during deserialization. Every null property is omitted from JSON.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class Transcription {
    [JsonPropertyName("endOffset")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string EndOffset { get; set; }

    [JsonPropertyName("finished")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? Finished { get; set; }

    [JsonPropertyName("languageCode")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string LanguageCode { get; set; }

    [JsonPropertyName("speakerLabel")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string SpeakerLabel { get; set; }

    [JsonPropertyName("startOffset")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string StartOffset { get; set; }

    [JsonPropertyName("text")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Text { get; set; }

    /// <summary>
    /// A null list is omitted, while an empty list is written as [].
    /// </summary>
    [JsonPropertyName("words")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<WordInfo> Words { get; set; }
  }
}
