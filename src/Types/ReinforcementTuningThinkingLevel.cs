/*
 * Enum bound to its converter, which System.Text.Json uses for every read and write.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(ReinforcementTuningThinkingLevelConverter))]
  public enum ReinforcementTuningThinkingLevel {
  }
}
