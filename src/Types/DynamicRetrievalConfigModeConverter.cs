/*
 * Translates DynamicRetrievalConfigMode to and from JSON strings through two switch statements.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="DynamicRetrievalConfigMode"/>.
  /// </summary>
  public class DynamicRetrievalConfigModeConverter : JsonConverter<DynamicRetrievalConfigMode> {
    public override DynamicRetrievalConfigMode Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // Matches the token's string exactly. Any string without a case, or a JSON null, reaches
      // default and throws ArgumentException, and the message omits the value.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.DynamicRetrievalConfigMode value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, DynamicRetrievalConfigMode value, JsonSerializerOptions options) {
      // Every enum value without a case throws ArgumentException instead of writing a string.
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.DynamicRetrievalConfigMode value");
      }
    }
  }
}
