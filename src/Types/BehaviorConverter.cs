/*
 * Converts Behavior to and from a JSON string by switching on the string read or on the value
 * written.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="Behavior"/>.
  /// </summary>
  public class BehaviorConverter : JsonConverter<Behavior> {
    public override Behavior Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // With only a default case, every string read, and a JSON null, throws ArgumentException;
      // writing does the same.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.Behavior value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, Behavior value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.Behavior value");
      }
    }
  }
}
