/*
 * The attribute routes this enum's JSON reads and writes through OutcomeConverter.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(OutcomeConverter))]
  public enum Outcome {
  }
}
