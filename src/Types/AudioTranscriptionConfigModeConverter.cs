/*
 * Maps AudioTranscriptionConfigMode to and from its JSON string form. Reading switches on the
 * string, and writing switches on the enum value.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="AudioTranscriptionConfigMode"/>.
  /// </summary>
  public class AudioTranscriptionConfigModeConverter : JsonConverter<AudioTranscriptionConfigMode> {
    public override AudioTranscriptionConfigMode Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // The switch holds only its default case, so any string read here, and a JSON null, ends in
      // an ArgumentException.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.AudioTranscriptionConfigMode value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, AudioTranscriptionConfigMode value, JsonSerializerOptions options) {
      // Likewise, every value written reaches the default case and throws.
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.AudioTranscriptionConfigMode value");
      }
    }
  }
}
