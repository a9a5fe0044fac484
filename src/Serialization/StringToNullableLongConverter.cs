using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Serialization {
  /// <summary>
  /// Reads a 64-bit count sent either as a JSON number or as a digit string, and writes it as the
  /// digit string. A null stays null through the nullable wrapper of a <c>long?</c> property.
  /// </summary>
  public class StringToNullableLongConverter : JsonConverter<long> {
    public override long Read(
        ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) {
      return reader.TokenType == JsonTokenType.String
          ? long.Parse(reader.GetString(), NumberStyles.Integer, CultureInfo.InvariantCulture)
          : reader.GetInt64();
    }

    public override void Write(Utf8JsonWriter writer, long value, JsonSerializerOptions options) {
      writer.WriteStringValue(value.ToString(CultureInfo.InvariantCulture));
    }
  }
}
