/*
 * JSON converter for ImageSize; both switches contain only a default branch, so any read or write
 * through it ends in an ArgumentException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="ImageSize"/>.
  /// </summary>
  public class ImageSizeConverter : JsonConverter<ImageSize> {
    public override ImageSize Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.ImageSize value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, ImageSize value, JsonSerializerOptions options) {
      // Any ImageSize value, including the default 0, reaches the default branch and throws.
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.ImageSize value");
      }
    }
  }
}
