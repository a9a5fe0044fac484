using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Converters {
  /// <summary>
  /// Reads a value of <typeparamref name="T"/>, or its default when the JSON holds null.
  /// </summary>
  public class ValueOrDefaultConverter<T> : JsonConverter<T> {
    public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) {
      return reader.TokenType == JsonTokenType.Null
          ? default
          : (T)JsonSerializer.Deserialize(ref reader, options.GetTypeInfo(typeof(T)));
    }

    public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options) {
      JsonSerializer.Serialize(writer, value, options.GetTypeInfo(typeof(T)));
    }
  }
}
