/*
 * The attribute binds this enum to MediaModalityConverter for JSON reads and writes.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(MediaModalityConverter))]
  public enum MediaModality {
  }
}
