/*
 * Enum whose JSON form is handled by FunctionCallingConfigModeConverter rather than by numbers.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(FunctionCallingConfigModeConverter))]
  public enum FunctionCallingConfigMode {
  }
}
