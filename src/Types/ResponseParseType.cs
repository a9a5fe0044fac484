/*
 * Enum whose JSON form is produced and parsed by ResponseParseTypeConverter.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(ResponseParseTypeConverter))]
  public enum ResponseParseType {
  }
}
