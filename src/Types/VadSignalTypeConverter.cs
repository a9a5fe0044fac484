/*
 * Converts VadSignalType to and from JSON strings: Read switches on the string from the reader and
 * Write on the enum value, and anything no case matches ends in ArgumentException. GetString
 * throws InvalidOperationException on a non-string token.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="VadSignalType"/>.
  /// </summary>
  public class VadSignalTypeConverter : JsonConverter<VadSignalType> {
    public override VadSignalType Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.VadSignalType value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, VadSignalType value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.VadSignalType value");
      }
    }
  }
}
