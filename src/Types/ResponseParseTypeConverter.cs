/*
 * Reads and writes ResponseParseType as JSON strings. Read switches on reader.GetString() and
 * Write switches on the value. Input that matches no case reaches the default branch, which throws
 * ArgumentException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="ResponseParseType"/>.
  /// </summary>
  public class ResponseParseTypeConverter : JsonConverter<ResponseParseType> {
    public override ResponseParseType Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // GetString throws InvalidOperationException for any token that is not a string or null.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.ResponseParseType value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, ResponseParseType value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.ResponseParseType value");
      }
    }
  }
}
