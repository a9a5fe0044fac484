/*
 * Maps PairwiseChoice to and from JSON strings through switches in Read and Write. A value with no
 * matching case reaches default and throws ArgumentException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="PairwiseChoice"/>.
  /// </summary>
  public class PairwiseChoiceConverter : JsonConverter<PairwiseChoice> {
    public override PairwiseChoice Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // A JSON null token gives a null string, which also reaches default and throws.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.PairwiseChoice value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, PairwiseChoice value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.PairwiseChoice value");
      }
    }
  }
}
