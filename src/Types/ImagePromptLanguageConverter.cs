/*
 * JSON converter for ImagePromptLanguage whose read and write switches each hold only a default
 * branch, so every value read or written ends in an ArgumentException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="ImagePromptLanguage"/>.
  /// </summary>
  public class ImagePromptLanguageConverter : JsonConverter<ImagePromptLanguage> {
    public override ImagePromptLanguage Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // GetString returns null for a JSON null token and throws InvalidOperationException for a
      // non-string token before the switch is reached.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.ImagePromptLanguage value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, ImagePromptLanguage value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.ImagePromptLanguage value");
      }
    }
  }
}
