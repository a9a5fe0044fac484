/*
 * Enum with no members, serialized through ImagePromptLanguageConverter via its attribute.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(ImagePromptLanguageConverter))]
  public enum ImagePromptLanguage {
  }
}
