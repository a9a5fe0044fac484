/*
 * Maps MediaResolution to and from JSON strings through switches in Read and Write. An unmatched
 * value reaches default and throws ArgumentException, whose message names only the type.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="MediaResolution"/>.
  /// </summary>
  public class MediaResolutionConverter : JsonConverter<MediaResolution> {
    public override MediaResolution Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.MediaResolution value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, MediaResolution value, JsonSerializerOptions options) {
      // An enum value with no matching case, including an undefined cast such as
      // (MediaResolution)99, lands in default and throws.
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.MediaResolution value");
      }
    }
  }
}
