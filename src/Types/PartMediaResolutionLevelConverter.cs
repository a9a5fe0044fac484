/*
 * Maps PartMediaResolutionLevel to and from JSON strings through switches in Read and Write. Input
 * with no matching case reaches default and throws ArgumentException instead of producing a
 * fallback value.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="PartMediaResolutionLevel"/>.
  /// </summary>
  public class PartMediaResolutionLevelConverter : JsonConverter<PartMediaResolutionLevel> {
    public override PartMediaResolutionLevel Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // GetString throws InvalidOperationException for a non-string, non-null token, so such input
      // never reaches the switch.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.PartMediaResolutionLevel value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, PartMediaResolutionLevel value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.PartMediaResolutionLevel value");
      }
    }
  }
}
