/*
 * Declares an enum with no named members whose JSON form goes through BehaviorConverter.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(BehaviorConverter))]
  public enum Behavior {
  }
}
