/*
 * Converts TuningSpeed to and from JSON strings: Read switches on the string from the reader and
 * Write on the enum value, and anything no case matches ends in ArgumentException. GetString
 * throws InvalidOperationException on a non-string token.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="TuningSpeed"/>.
  /// </summary>
  public class TuningSpeedConverter : JsonConverter<TuningSpeed> {
    public override TuningSpeed Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.TuningSpeed value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, TuningSpeed value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.TuningSpeed value");
      }
    }
  }
}
