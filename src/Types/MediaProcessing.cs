/*
 * The attribute binds this enum to MediaProcessingConverter, which handles both JSON directions.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(MediaProcessingConverter))]
  public enum MediaProcessing {
  }
}
