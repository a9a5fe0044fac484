/*
 * Builds and caches System.Text.Json source-generated contracts for DynamicRetrievalConfig, its
 * Mode enum, the nullable form of that enum, and EditImageConfig. Each public contract property
 * resolves its JsonTypeInfo once through Options.GetTypeInfo and keeps it in a backing field. The
 * matching Create_ method builds the contract, or reuses one obtained from
 * TryGetTypeInfoForRuntimeCustomConverter. The object contracts get their member list lazily from
 * a PropInit method and get a SerializeHandler that writes JSON directly.
 * DynamicRetrievalConfigSerializeHandler depends on the NullableDouble and
 * NullableDynamicRetrievalConfigMode contracts to write each present member.
 */
using System.Text.Json.Serialization.Metadata;
using System.Text.Json;
using System.Text.Json.Serialization;
using System;
using Google.GenAI.Types;
using System.Reflection;

namespace Google.GenAI;

internal partial class GenAIJsonContext
{
    /// <summary>
    /// Defines the source generated JSON serialization contract.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.DynamicRetrievalConfig> DynamicRetrievalConfig => _DynamicRetrievalConfig ??= (JsonTypeInfo<global::Google.GenAI.Types.DynamicRetrievalConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.DynamicRetrievalConfig));

    /// <summary>
    /// Produces the object contract for DynamicRetrievalConfig against the given options. Both
    /// branches end with this context set as the originating resolver, so every returned contract
    /// is attributed to it.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.DynamicRetrievalConfig> Create_DynamicRetrievalConfig(JsonSerializerOptions options)
    {
        // When this call returns true, its contract is used as is, and none of the generated
        // object metadata below is built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.DynamicRetrievalConfig>(options, out JsonTypeInfo<global::Google.GenAI.Types.DynamicRetrievalConfig>? jsonTypeInfo))
        {
            // Objects are created through the public parameterless constructor and then filled
            // through property setters, because no parameterized constructor is described.
            JsonObjectInfoValues<global::Google.GenAI.Types.DynamicRetrievalConfig> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.DynamicRetrievalConfig>
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.DynamicRetrievalConfig(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => DynamicRetrievalConfigPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DynamicRetrievalConfig).GetConstructor(System.Reflection.BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<System.Type>(), null),
                SerializeHandler = DynamicRetrievalConfigSerializeHandler
            };

            // PropertyMetadataInitializer is a lambda, so DynamicRetrievalConfigPropInit runs only
            // when the library first needs the member list, not here.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.DynamicRetrievalConfig>(options, objectInfo);
            // Null means the contract adds no number-handling override of its own, so the setting
            // from the options applies.
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns the two member descriptions in a fixed order, DynamicThreshold first and then Mode,
    /// which matches the order the serialize handler writes them.
    /// </summary>
    private static JsonPropertyInfo[] DynamicRetrievalConfigPropInit(JsonSerializerOptions options)
    {
        // The array size must equal the number of members filled in below; adding a property to
        // the type needs a third slot and a third info block.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

        // Converter is null, so the double? converter is resolved from the options.
        // WhenWritingNull drops the property from output when it has no value.
        var info0 = new JsonPropertyInfoValues<double?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.DynamicRetrievalConfig),
            Converter = null,
            Getter = static (obj) => ((global::Google.GenAI.Types.DynamicRetrievalConfig)obj).DynamicThreshold,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.DynamicRetrievalConfig)obj).DynamicThreshold = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DynamicThreshold",
            JsonPropertyName = "dynamicThreshold",
            AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.DynamicRetrievalConfig).GetProperty("DynamicThreshold", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(double?), Array.Empty<System.Type>(), null),
        };
        // PropertyName is the CLR member used for reflection lookups, and JsonPropertyName is the
        // camel-case key that appears in the JSON text.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.DynamicRetrievalConfigMode?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.DynamicRetrievalConfig),
            Converter = null,
            Getter = static (obj) => ((global::Google.GenAI.Types.DynamicRetrievalConfig)obj).Mode,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.DynamicRetrievalConfig)obj).Mode = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Mode",
            JsonPropertyName = "mode",
            AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.DynamicRetrievalConfig).GetProperty("Mode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.DynamicRetrievalConfigMode?), Array.Empty<System.Type>(), null),
        };
        // Mode is a nullable enum, so its value is read and written through the Nullable contract
        // rather than the bare enum contract.
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        return properties;
    }

    /// <summary>
    /// Fast-path writer that emits the object without going through the per-property metadata. Its
    /// skipping of empty members reproduces the WhenWritingNull rule declared in PropInit.
    /// </summary>
    private void DynamicRetrievalConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.DynamicRetrievalConfig? value)
    {
        // A null instance becomes the JSON literal null instead of an object.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Example: DynamicThreshold = 0.7 with Mode unset writes {"dynamicThreshold":0.7}; with
        // both unset the result is {}.
        writer.WriteStartObject();
        var __value_DynamicThreshold = value.DynamicThreshold;
        // The value is read once into a local, so the getter is called only once for both the
        // check and the write.
        if (__value_DynamicThreshold.HasValue)
        {
            writer.WritePropertyName(PropName_dynamicThreshold);
            // The nullable-double contract performs the write, so number settings from the options
            // still affect how the value is formatted.
            JsonSerializer.Serialize(writer, __value_DynamicThreshold, NullableDouble);
        }
        // Same pattern as above: the key is written only when Mode has a value.
        var __value_Mode = value.Mode;
        if (__value_Mode.HasValue)
        {
            writer.WritePropertyName(PropName_mode);
            JsonSerializer.Serialize(writer, __value_Mode, NullableDynamicRetrievalConfigMode);
        }
        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.DynamicRetrievalConfigMode> DynamicRetrievalConfigMode => _DynamicRetrievalConfigMode ??= (JsonTypeInfo<global::Google.GenAI.Types.DynamicRetrievalConfigMode>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.DynamicRetrievalConfigMode));

    /// <summary>
    /// Builds a value contract for the enum itself instead of an object contract, because the enum
    /// is written as a single JSON value.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.DynamicRetrievalConfigMode> Create_DynamicRetrievalConfigMode(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.DynamicRetrievalConfigMode>(options, out JsonTypeInfo<global::Google.GenAI.Types.DynamicRetrievalConfigMode>? jsonTypeInfo))
        {
            // Wraps a new DynamicRetrievalConfigModeConverter through ExpandConverter, which makes
            // this converter the one used for the enum in this context.
            JsonConverter converter = ExpandConverter(typeof(global::Google.GenAI.Types.DynamicRetrievalConfigMode), new global::Google.GenAI.Types.DynamicRetrievalConfigModeConverter(), options, true);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.DynamicRetrievalConfigMode>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.DynamicRetrievalConfigMode?> NullableDynamicRetrievalConfigMode => _NullableDynamicRetrievalConfigMode ??= (JsonTypeInfo<global::Google.GenAI.Types.DynamicRetrievalConfigMode?>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.DynamicRetrievalConfigMode?));

    /// <summary>
    /// Contract for the nullable enum that the Mode property and the serialize handler use.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.DynamicRetrievalConfigMode?> Create_NullableDynamicRetrievalConfigMode(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.DynamicRetrievalConfigMode?>(options, out JsonTypeInfo<global::Google.GenAI.Types.DynamicRetrievalConfigMode?>? jsonTypeInfo))
        {
            // GetNullableConverter wraps the converter that the options supply for the underlying
            // enum, so a JSON null maps to an absent value and other values go to the enum
            // converter.
            JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::Google.GenAI.Types.DynamicRetrievalConfigMode>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.DynamicRetrievalConfigMode?>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.EditImageConfig> EditImageConfig => _EditImageConfig ??= (JsonTypeInfo<global::Google.GenAI.Types.EditImageConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.EditImageConfig));

    /// <summary>
    /// Same construction as DynamicRetrievalConfig: parameterless creation, lazily built member
    /// list, and a dedicated serialize handler.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.EditImageConfig> Create_EditImageConfig(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.EditImageConfig>(options, out JsonTypeInfo<global::Google.GenAI.Types.EditImageConfig>? jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Google.GenAI.Types.EditImageConfig> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.EditImageConfig>
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.EditImageConfig(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => EditImageConfigPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.EditImageConfig).GetConstructor(System.Reflection.BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<System.Type>(), null),
                SerializeHandler = EditImageConfigSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.EditImageConfig>(options, objectInfo);
            // As above, no per-type number handling is set, so the options setting stays in
            // effect.
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
