/*
 * Maps MediaModality to and from JSON strings with a switch in Read and another in Write. A value
 * that matches no case reaches default and throws ArgumentException instead of falling back.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="MediaModality"/>.
  /// </summary>
  public class MediaModalityConverter : JsonConverter<MediaModality> {
    public override MediaModality Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // A JSON null token yields a null string here, which also lands in default.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.MediaModality value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, MediaModality value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.MediaModality value");
      }
    }
  }
}
