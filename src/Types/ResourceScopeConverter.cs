/*
 * Converts ResourceScope to and from JSON strings. Read matches the token text from GetString in a
 * switch, and Write matches the enum value. A string or value with no case ends in the default
 * branch, which throws ArgumentException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="ResourceScope"/>.
  /// </summary>
  public class ResourceScopeConverter : JsonConverter<ResourceScope> {
    public override ResourceScope Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // A non-string, non-null token makes GetString throw InvalidOperationException before the
      // switch runs.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.ResourceScope value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, ResourceScope value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.ResourceScope value");
      }
    }
  }
}
