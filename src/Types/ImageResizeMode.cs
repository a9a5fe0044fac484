/*
 * Enum with no members, serialized through ImageResizeModeConverter via its attribute.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(ImageResizeModeConverter))]
  public enum ImageResizeMode {
  }
}
