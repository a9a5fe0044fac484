/*
 * Declares VadSignalType, whose JSON form comes from VadSignalTypeConverter through the type's
 * attribute.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(VadSignalTypeConverter))]
  public enum VadSignalType {
  }
}
