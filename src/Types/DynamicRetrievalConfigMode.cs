/*
 * Enum whose JSON form is handled by DynamicRetrievalConfigModeConverter rather than by default
 * numbers.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(DynamicRetrievalConfigModeConverter))]
  public enum DynamicRetrievalConfigMode {
  }
}
