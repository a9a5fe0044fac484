/*
 * The attribute binds this enum to PartMediaResolutionLevelConverter for serialization.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(PartMediaResolutionLevelConverter))]
  public enum PartMediaResolutionLevel {
  }
}
