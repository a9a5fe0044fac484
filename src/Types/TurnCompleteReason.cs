/*
 * Declares TurnCompleteReason, whose JSON form comes from TurnCompleteReasonConverter through the
 * type's attribute.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(TurnCompleteReasonConverter))]
  public enum TurnCompleteReason {
  }
}
