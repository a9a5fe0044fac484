/*
 * Reads a JSON array whose elements are numbers or digit strings into a list of longs, and writes
 * the list back as an array of digit strings. Each element goes through a shared
 * StringToNullableLongConverter.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Serialization {
  /// <summary>
  /// Reads a list of 64-bit values whose elements are JSON numbers or digit strings.
  /// </summary>
  public class StringToNullableLongListConverter : JsonConverter<List<long>> {
    private static readonly StringToNullableLongConverter Element = new();

    public override List<long> Read(
        ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) {
      if (reader.TokenType != JsonTokenType.StartArray) {
        throw new JsonException("Expected an array of 64-bit values.");
      }
      var values = new List<long>();
      // The loop stops at the closing bracket, so [] gives an empty list and [1, "2"] gives 1 and
      // 2.
      while (reader.Read() && reader.TokenType != JsonTokenType.EndArray) {
        values.Add(Element.Read(ref reader, typeof(long), options));
      }
      return values;
    }

    public override void Write(
        Utf8JsonWriter writer, List<long> value, JsonSerializerOptions options) {
      writer.WriteStartArray();
      foreach (long element in value) {
        Element.Write(writer, element, options);
      }
      writer.WriteEndArray();
    }
  }
}
