/*
 * Maps Modality to and from JSON strings through switches in Read and Write. Unmatched input
 * reaches default and throws ArgumentException rather than returning a value.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="Modality"/>.
  /// </summary>
  public class ModalityConverter : JsonConverter<Modality> {
    public override Modality Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // Case labels on a string switch compare ordinally, so matching is case-sensitive.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.Modality value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, Modality value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.Modality value");
      }
    }
  }
}
