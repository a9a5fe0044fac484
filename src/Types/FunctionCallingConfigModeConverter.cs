/*
 * Translates FunctionCallingConfigMode to and from JSON strings through two switch statements.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="FunctionCallingConfigMode"/>.
  /// </summary>
  public class FunctionCallingConfigModeConverter : JsonConverter<FunctionCallingConfigMode> {
    public override FunctionCallingConfigMode Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // Matches the token's string exactly. Any string without a case, or a JSON null, reaches
      // default and throws ArgumentException, and the message omits the value.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.FunctionCallingConfigMode value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, FunctionCallingConfigMode value, JsonSerializerOptions options) {
      // Every enum value without a case throws ArgumentException instead of writing a string.
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.FunctionCallingConfigMode value");
      }
    }
  }
}
