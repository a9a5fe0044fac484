/*
 * Converts EmbeddingApiType to and from JSON strings by switching on the incoming string or enum
 * value.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="EmbeddingApiType"/>.
  /// </summary>
  public class EmbeddingApiTypeConverter : JsonConverter<EmbeddingApiType> {
    public override EmbeddingApiType Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // Any string without a matching case, including a JSON null, throws ArgumentException, and
      // its message does not include the value.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.EmbeddingApiType value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, EmbeddingApiType value, JsonSerializerOptions options) {
      // Each value lacking a case throws rather than writing output.
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.EmbeddingApiType value");
      }
    }
  }
}
