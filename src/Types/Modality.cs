/*
 * The attribute binds this enum to ModalityConverter for JSON conversion.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(ModalityConverter))]
  public enum Modality {
  }
}
