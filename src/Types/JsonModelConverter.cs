using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI.Types {
  /// <summary>
  /// Reads and writes a model type as a JSON object of its <see cref="JsonPropertyNameAttribute"/>
  /// properties. The object metadata is built here without the type's own converter attribute, so
  /// the converter never calls itself again for <typeparamref name="T"/>; property values go
  /// through the options as usual.
  /// </summary>
  public class JsonModelConverter<T> : JsonConverter<T> where T : new() {
    // Built once per options instead of by reflection on every read and write.
    private static readonly ConditionalWeakTable<JsonSerializerOptions, JsonTypeInfo<T>> ObjectInfos = new();

    public override T Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      return JsonSerializer.Deserialize(ref reader, ObjectInfos.GetValue(options, ObjectInfo));
    }

    public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options) {
      JsonSerializer.Serialize(writer, value, ObjectInfos.GetValue(options, ObjectInfo));
    }

    private static JsonTypeInfo<T> ObjectInfo(JsonSerializerOptions options) {
      JsonTypeInfo<T> info = JsonTypeInfo.CreateJsonTypeInfo<T>(options);
      info.CreateObject = static () => new T();
      foreach (PropertyInfo property in typeof(T).GetProperties()) {
        if (property.GetCustomAttribute<JsonPropertyNameAttribute>() is not { } name) {
          continue;
        }
        JsonPropertyInfo jsonProperty = info.CreateJsonPropertyInfo(property.PropertyType, name.Name);
        jsonProperty.Get = property.GetValue;
        jsonProperty.Set = property.SetValue;
        jsonProperty.ShouldSerialize = static (_, value) => value is not null;
        if (property.GetCustomAttribute<JsonConverterAttribute>()?.ConverterType is { } converterType) {
          jsonProperty.CustomConverter = (JsonConverter)Activator.CreateInstance(converterType);
        }
        info.Properties.Add(jsonProperty);
      }
      return info;
    }
  }
}
