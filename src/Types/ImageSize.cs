/*
 * Enum with no members, serialized through ImageSizeConverter via its attribute.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(ImageSizeConverter))]
  public enum ImageSize {
  }
}
