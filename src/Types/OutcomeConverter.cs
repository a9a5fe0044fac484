/*
 * Maps Outcome to and from JSON strings through switches in Read and Write. Unmatched input
 * reaches default and throws ArgumentException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="Outcome"/>.
  /// </summary>
  public class OutcomeConverter : JsonConverter<Outcome> {
    public override Outcome Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.Outcome value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, Outcome value, JsonSerializerOptions options) {
      // The switch is on the enum value itself, so an undefined numeric value also falls to
      // default.
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.Outcome value");
      }
    }
  }
}
