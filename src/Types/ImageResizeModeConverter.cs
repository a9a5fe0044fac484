/*
 * JSON converter for ImageResizeMode in which both directions switch with only a default branch,
 * so every read string and written value throws an ArgumentException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="ImageResizeMode"/>.
  /// </summary>
  public class ImageResizeModeConverter : JsonConverter<ImageResizeMode> {
    public override ImageResizeMode Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.ImageResizeMode value");
      }
    }

    /// <summary>
    /// Switches on the enum value itself: any ImageResizeMode, including the default 0, lands in
    /// the default branch and throws.
    /// </summary>
    public override void Write(
        Utf8JsonWriter writer, ImageResizeMode value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.ImageResizeMode value");
      }
    }
  }
}
