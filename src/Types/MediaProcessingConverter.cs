/*
 * Maps MediaProcessing to and from JSON strings through switches in Read and Write. Any string or
 * value without a matching case reaches default and throws ArgumentException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="MediaProcessing"/>.
  /// </summary>
  public class MediaProcessingConverter : JsonConverter<MediaProcessing> {
    public override MediaProcessing Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // For a number token, GetString throws InvalidOperationException before the switch runs. A
      // string with no case reaches default.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.MediaProcessing value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, MediaProcessing value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.MediaProcessing value");
      }
    }
  }
}
