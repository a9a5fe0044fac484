/*
 * Enum with no members, serialized through InteractionStatusConverter via its attribute.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(InteractionStatusConverter))]
  public enum InteractionStatus {
  }
}
