/*
 * Enum whose JSON reading and writing always go through ResourceScopeConverter.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(ResourceScopeConverter))]
  public enum ResourceScope {
  }
}
