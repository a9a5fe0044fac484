/*
 * Maps VideoCompressionQuality to and from the JSON strings OPTIMIZED and LOSSLESS, using the same
 * two names in Read and Write so values round-trip. Matching is exact and case-sensitive:
 * "optimized" is rejected with ArgumentException, as is any enum value outside the two cases on
 * Write.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="VideoCompressionQuality"/>.
  /// </summary>
  public class VideoCompressionQualityConverter : JsonConverter<VideoCompressionQuality> {
    public override VideoCompressionQuality Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // GetString throws InvalidOperationException if the token is not a string.
      switch (reader.GetString()) {
        case "OPTIMIZED":
          return VideoCompressionQuality.OPTIMIZED;
        case "LOSSLESS":
          return VideoCompressionQuality.LOSSLESS;
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.VideoCompressionQuality value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, VideoCompressionQuality value, JsonSerializerOptions options) {
      switch (value) {
        case VideoCompressionQuality.OPTIMIZED:
          writer.WriteStringValue("OPTIMIZED");
          break;
        case VideoCompressionQuality.LOSSLESS:
          writer.WriteStringValue("LOSSLESS");
          break;
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.VideoCompressionQuality value");
      }
    }
  }
}
