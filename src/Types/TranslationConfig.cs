/*
 * Holds two optional translation settings, a flag and a target language code; System.Text.Json
 * leaves either one out of written JSON while it is null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class TranslationConfig {
    [JsonPropertyName("echoTargetLanguage")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? EchoTargetLanguage { get; set; }

    [JsonPropertyName("targetLanguageCode")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? TargetLanguageCode { get; set; }
  }
}
