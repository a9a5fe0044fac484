/*
 * Supplies System.Text.Json metadata and a direct writer for AutomaticActivityDetection, and
 * creates and caches the type info for AutoraterConfig, as members of the partial
 * GenAIJsonContext. The property initializer describes five nullable properties, mapping each to a
 * camelCase JSON name and skipping it when null on write. The serialize handler writes the same
 * five properties straight to a Utf8JsonWriter, so the two must stay in step. The AutoraterConfig
 * accessor caches whatever Options.GetTypeInfo returns. Create_AutoraterConfig builds object
 * metadata for that type unless a runtime custom converter applies.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI;

internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver {
  /// <summary>
  /// Fills the array in a fixed order: disabled, startOfSpeechSensitivity, endOfSpeechSensitivity,
  /// prefixPaddingMs, silenceDurationMs. Each getter and setter casts obj to
  /// AutomaticActivityDetection, so an instance of any other type throws InvalidCastException.
  /// AttributeProviderFactory finds the CLR property by reflection only when it is invoked,
  /// matching on name, public or non-public instance binding and the exact nullable property type.
  /// </summary>
  private static JsonPropertyInfo[] AutomaticActivityDetectionPropInit(JsonSerializerOptions options)
  {
      // The length 5 must equal the number of entries assigned below. Adding a property means
      // growing the array, or the new entry's index falls outside it.
      JsonPropertyInfo[] properties = new JsonPropertyInfo[5];
      var info0 = new JsonPropertyInfoValues<bool?>
      {
          IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(Google.GenAI.Types.AutomaticActivityDetection), Converter = null, Getter = static obj => ((Google.GenAI.Types.AutomaticActivityDetection)obj).Disabled, Setter = static (obj, value) => ((Google.GenAI.Types.AutomaticActivityDetection)obj).Disabled = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "Disabled", JsonPropertyName = "disabled", AttributeProviderFactory = static () => typeof(Google.GenAI.Types.AutomaticActivityDetection).GetProperty("Disabled", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool?), Array.Empty<System.Type>(), null),
      };
      properties[0] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, info0);
      var info1 = new JsonPropertyInfoValues<Google.GenAI.Types.StartSensitivity?>
      {
          IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(Google.GenAI.Types.AutomaticActivityDetection), Converter = null, Getter = static obj => ((Google.GenAI.Types.AutomaticActivityDetection)obj).StartOfSpeechSensitivity, Setter = static (obj, value) => ((Google.GenAI.Types.AutomaticActivityDetection)obj).StartOfSpeechSensitivity = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "StartOfSpeechSensitivity", JsonPropertyName = "startOfSpeechSensitivity", AttributeProviderFactory = static () => typeof(Google.GenAI.Types.AutomaticActivityDetection).GetProperty("StartOfSpeechSensitivity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Google.GenAI.Types.StartSensitivity?), Array.Empty<System.Type>(), null),
      };
      properties[1] = JsonMetadataServices.CreatePropertyInfo<Google.GenAI.Types.StartSensitivity?>(options, info1);
      var info2 = new JsonPropertyInfoValues<Google.GenAI.Types.EndSensitivity?>
      {
          IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(Google.GenAI.Types.AutomaticActivityDetection), Converter = null, Getter = static obj => ((Google.GenAI.Types.AutomaticActivityDetection)obj).EndOfSpeechSensitivity, Setter = static (obj, value) => ((Google.GenAI.Types.AutomaticActivityDetection)obj).EndOfSpeechSensitivity = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "EndOfSpeechSensitivity", JsonPropertyName = "endOfSpeechSensitivity", AttributeProviderFactory = static () => typeof(Google.GenAI.Types.AutomaticActivityDetection).GetProperty("EndOfSpeechSensitivity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Google.GenAI.Types.EndSensitivity?), Array.Empty<System.Type>(), null),
      };
      properties[2] = JsonMetadataServices.CreatePropertyInfo<Google.GenAI.Types.EndSensitivity?>(options, info2);
      var info3 = new JsonPropertyInfoValues<int?>
      {
          IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(Google.GenAI.Types.AutomaticActivityDetection), Converter = null, Getter = static obj => ((Google.GenAI.Types.AutomaticActivityDetection)obj).PrefixPaddingMs, Setter = static (obj, value) => ((Google.GenAI.Types.AutomaticActivityDetection)obj).PrefixPaddingMs = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "PrefixPaddingMs", JsonPropertyName = "prefixPaddingMs", AttributeProviderFactory = static () => typeof(Google.GenAI.Types.AutomaticActivityDetection).GetProperty("PrefixPaddingMs", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int?), Array.Empty<System.Type>(), null),
      };
      properties[3] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info3);
      var info4 = new JsonPropertyInfoValues<int?>
      {
          IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(Google.GenAI.Types.AutomaticActivityDetection), Converter = null, Getter = static obj => ((Google.GenAI.Types.AutomaticActivityDetection)obj).SilenceDurationMs, Setter = static (obj, value) => ((Google.GenAI.Types.AutomaticActivityDetection)obj).SilenceDurationMs = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "SilenceDurationMs", JsonPropertyName = "silenceDurationMs", AttributeProviderFactory = static () => typeof(Google.GenAI.Types.AutomaticActivityDetection).GetProperty("SilenceDurationMs", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int?), Array.Empty<System.Type>(), null),
      };
      properties[4] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info4);
      return properties;
  }
  /// <summary>
  /// Writes the object directly rather than going through the property metadata. A null value
  /// becomes JSON null. Each null property is left out, which matches WhenWritingNull above.
  /// Example: Disabled = true, PrefixPaddingMs = 200 and the rest null gives
  /// {"disabled":true,"prefixPaddingMs":200}.
  /// </summary>
  private void AutomaticActivityDetectionSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Google.GenAI.Types.AutomaticActivityDetection value)
  {
    if (value is null)
    {
        writer.WriteNullValue();
        return;
    }

    // Properties come out in the same order as in the metadata array. Each one sits in its own
    // block so its local stays scoped there.
    writer.WriteStartObject();

    {
      bool? valueOfDisabled = value.Disabled;
      if (valueOfDisabled != null)
      {
        // The key text in the PropName_ field has to match JsonPropertyName "disabled" above.
        // Otherwise this path and the metadata path would write different keys for the same
        // object.
        writer.WritePropertyName(PropName_disabled);
        // The value is formatted by the NullableBoolean type info, not written as a raw literal.
        // That keeps any converter attached to that type info in effect.
        JsonSerializer.Serialize(writer, valueOfDisabled, NullableBoolean);
      }
    }

    {
      Google.GenAI.Types.StartSensitivity? valueOfStartOfSpeechSensitivity = value.StartOfSpeechSensitivity;
      if (valueOfStartOfSpeechSensitivity != null)
      {
        writer.WritePropertyName(PropName_startOfSpeechSensitivity);
        // How the enum is rendered, as a name or a number, depends on the converter behind
        // NullableStartSensitivity. This handler does not decide it.
        JsonSerializer.Serialize(writer, valueOfStartOfSpeechSensitivity, NullableStartSensitivity);
      }
    }

    {
      Google.GenAI.Types.EndSensitivity? valueOfEndOfSpeechSensitivity = value.EndOfSpeechSensitivity;
      if (valueOfEndOfSpeechSensitivity != null)
      {
        writer.WritePropertyName(PropName_endOfSpeechSensitivity);
        // Same pattern as the start sensitivity. The rendering is left to NullableEndSensitivity.
        JsonSerializer.Serialize(writer, valueOfEndOfSpeechSensitivity, NullableEndSensitivity);
      }
    }

    {
      int? valueOfPrefixPaddingMs = value.PrefixPaddingMs;
      if (valueOfPrefixPaddingMs != null)
      {
        writer.WritePropertyName(PropName_prefixPaddingMs);
        // Both millisecond fields share the NullableInt32 type info, so they are written the same
        // way.
        JsonSerializer.Serialize(writer, valueOfPrefixPaddingMs, NullableInt32);
      }
    }

    {
      int? valueOfSilenceDurationMs = value.SilenceDurationMs;
      if (valueOfSilenceDurationMs != null)
      {
        writer.WritePropertyName(PropName_silenceDurationMs);
        JsonSerializer.Serialize(writer, valueOfSilenceDurationMs, NullableInt32);
      }
    }

    // Closes the object even when every property was null, which yields {}.
    writer.WriteEndObject();
  }

  public JsonTypeInfo<AutoraterConfig> AutoraterConfig
  {
    // ??= fills the field on first access only. It is not atomic, so two threads may both call
    // GetTypeInfo, and the later assignment stays in the field. The cast and the ! operator assume
    // the result is non-null and of the generic type.
    get => _AutoraterConfig ??= (JsonTypeInfo<AutoraterConfig>)Options.GetTypeInfo(typeof(AutoraterConfig))!;
  }

  private JsonTypeInfo<AutoraterConfig> Create_AutoraterConfig(JsonSerializerOptions options)
  {
    // If the options supply a runtime custom converter for AutoraterConfig, the type info it gives
    // is used as is. The object metadata below is then never built.
    if (!TryGetTypeInfoForRuntimeCustomConverter<AutoraterConfig>(options, out JsonTypeInfo<AutoraterConfig> jsonTypeInfo))
    {
        // Instances are made with the parameterless constructor. Building property metadata is
        // deferred through a lambda that captures options. SerializeHandler supplies the direct
        // writing path.
        JsonObjectInfoValues<global::Google.GenAI.Types.AutoraterConfig> objectInfo = new()
        {
            ObjectCreator = static () => new global::Google.GenAI.Types.AutoraterConfig() ,
            ObjectWithParameterizedConstructorCreator = null,
            PropertyMetadataInitializer = _ => AutoraterConfigPropInit(options),
            ConstructorParameterMetadataInitializer = null,
            ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.AutoraterConfig).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, Array.Empty<System.Type>()),
            SerializeHandler = AutoraterConfigSerializeHandler
        };

        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<AutoraterConfig>(options, objectInfo);
        // Null leaves number handling unset here, so no type-level override is applied.
        jsonTypeInfo.NumberHandling = null;
    }
    // Runs on both branches, so the converter-based type info is also marked as coming from this
    // context.
    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }

}
