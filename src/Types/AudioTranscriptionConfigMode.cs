/*
 * Declares an enum with no named members whose JSON form goes through
 * AudioTranscriptionConfigModeConverter.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(AudioTranscriptionConfigModeConverter))]
  public enum AudioTranscriptionConfigMode {
  }
}
