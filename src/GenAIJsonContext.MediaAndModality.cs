/*
 * Supplies System.Text.Json metadata for the MCP server record, three media enums and their
 * nullable forms, the modality enum and the per-modality token count object. Each public property
 * caches a type info obtained through Options.GetTypeInfo, and the matching Create_ method builds
 * it. That method first checks whether the options carry a runtime converter for the type.
 * Otherwise it wraps the enum's own converter or describes the object's constructor, properties
 * and direct serializer. McpServer has both a property table and a direct writer, and both omit
 * null members.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI;

internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver {
    /// <summary>
    /// Builds the two-entry property table for McpServer, with the name first and the transport
    /// second. Both entries leave Converter null, so the converter that the options resolve for
    /// each property type applies.
    /// </summary>
    private static JsonPropertyInfo[] McpServerPropInit(JsonSerializerOptions options) {
        var properties = new JsonPropertyInfo[2];

        // WhenWritingNull drops the member when Name is null rather than emitting "name": null.
        // Reading still maps JSON "name" to Name through the setter. The attribute provider is
        // reflected only when something asks for the property's attributes.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(McpServer),
            Converter = null,
            Getter = static obj => ((McpServer)obj).Name,
            Setter = static (obj, value) => ((McpServer)obj).Name = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "name",
            AttributeProviderFactory = static () => typeof(McpServer).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });

        // Same shape as the name entry but typed as the nested transport object, so its contents
        // are written with that type's own metadata under "streamableHttpTransport".
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Google.GenAI.Types.StreamableHttpTransport>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(McpServer),
            Converter = null,
            Getter = static obj => ((McpServer)obj).StreamableHttpTransport,
            Setter = static (obj, value) => ((McpServer)obj).StreamableHttpTransport = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StreamableHttpTransport",
            JsonPropertyName = "streamableHttpTransport",
            AttributeProviderFactory = static () => typeof(McpServer).GetProperty("StreamableHttpTransport", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Google.GenAI.Types.StreamableHttpTransport), global::System.Array.Empty<global::System.Type>(), null),
        });

        return properties;
    }

    /// <summary>
    /// Direct write path that System.Text.Json can use instead of walking the property table. It
    /// has to keep matching that table, because a member listed there but not written here would be
    /// dropped on this path. Example: Name "srv" with a null transport writes {"name":"srv"}.
    /// </summary>
    private void McpServerSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.McpServer? value) {
        // A null server becomes a JSON null literal rather than an empty object.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        {
            // The null check mirrors the WhenWritingNull condition on the name entry, so both
            // paths give the same output.
            var __value = value.Name;
            if (__value is not null)
            {
                writer.WriteString(PropName_name, __value);
            }
        }

        {
            var __value = value.StreamableHttpTransport;
            if (__value is not null)
            {
                // The property name is written first, then the nested handler writes the
                // transport's object directly without a converter lookup for the nested value.
                writer.WritePropertyName(PropName_streamableHttpTransport);
                StreamableHttpTransportSerializeHandler(writer, __value);
            }
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// The cast holds because GetTypeInfo is asked for exactly typeof(MediaModality). ??= keeps the
    /// first result in the backing field, so later reads skip the lookup.
    /// </summary>
    public JsonTypeInfo<MediaModality> MediaModality {
        get {
            return _MediaModality ??= (JsonTypeInfo<MediaModality>)Options.GetTypeInfo(typeof(MediaModality));
        }
    }

    /// <summary>
    /// A converter supplied at runtime through the options wins over the built-in one. Only when
    /// none is found is a MediaModalityConverter used.
    /// </summary>
    private JsonTypeInfo<MediaModality> Create_MediaModality(JsonSerializerOptions options) {
        if (!TryGetTypeInfoForRuntimeCustomConverter<MediaModality>(options, out JsonTypeInfo<MediaModality> jsonTypeInfo))
        {
            // ExpandConverter receives the target type and a fresh converter instance, so each
            // call to this method builds its own converter.
            JsonConverter converter = ExpandConverter(typeof(MediaModality), new MediaModalityConverter(), options, true);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<MediaModality>(options, converter);
        }
        // Marks the result as produced by this context whichever branch created it, so the
        // metadata can be tied back to this resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<MediaModality?> NullableMediaModality {
        get {
            return _NullableMediaModality ??= (JsonTypeInfo<MediaModality?>)Options.GetTypeInfo(typeof(MediaModality?));
        }
    }

    /// <summary>
    /// The nullable form takes whatever converter the options resolve for MediaModality, so a
    /// runtime override of the plain enum also shapes MediaModality? values. A JSON null reads as a
    /// null value.
    /// </summary>
    private JsonTypeInfo<MediaModality?> Create_NullableMediaModality(JsonSerializerOptions options) {
        if (!TryGetTypeInfoForRuntimeCustomConverter<MediaModality?>(options, out JsonTypeInfo<MediaModality?> jsonTypeInfo))
        {
            JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<MediaModality>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<MediaModality?>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<MediaProcessing> MediaProcessing {
        get {
            return _MediaProcessing ??= (JsonTypeInfo<MediaProcessing>)Options.GetTypeInfo(typeof(MediaProcessing));
        }
    }

    /// <summary>
    /// MediaProcessing follows the same order as MediaModality: runtime override first, then its
    /// own MediaProcessingConverter wrapped by ExpandConverter.
    /// </summary>
    private JsonTypeInfo<MediaProcessing> Create_MediaProcessing(JsonSerializerOptions options) {
        if (!TryGetTypeInfoForRuntimeCustomConverter<MediaProcessing>(options, out JsonTypeInfo<MediaProcessing> jsonTypeInfo))
        {
            JsonConverter converter = ExpandConverter(typeof(MediaProcessing), new MediaProcessingConverter(), options, true);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<MediaProcessing>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<MediaProcessing?> NullableMediaProcessing {
        get {
            return _NullableMediaProcessing ??= (JsonTypeInfo<MediaProcessing?>)Options.GetTypeInfo(typeof(MediaProcessing?));
        }
    }

    private JsonTypeInfo<MediaProcessing?> Create_NullableMediaProcessing(JsonSerializerOptions options) {
        if (!TryGetTypeInfoForRuntimeCustomConverter<MediaProcessing?>(options, out JsonTypeInfo<MediaProcessing?> jsonTypeInfo))
        {
            JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<MediaProcessing>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<MediaProcessing?>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<MediaResolution> MediaResolution {
        get {
            return _MediaResolution ??= (JsonTypeInfo<MediaResolution>)Options.GetTypeInfo(typeof(MediaResolution));
        }
    }

    /// <summary>
    /// MediaResolution uses the same two-step choice, and its nullable partner below delegates to
    /// whichever converter wins here.
    /// </summary>
    private JsonTypeInfo<MediaResolution> Create_MediaResolution(JsonSerializerOptions options) {
        if (!TryGetTypeInfoForRuntimeCustomConverter<MediaResolution>(options, out JsonTypeInfo<MediaResolution> jsonTypeInfo))
        {
            JsonConverter converter = ExpandConverter(typeof(MediaResolution), new MediaResolutionConverter(), options, true);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<MediaResolution>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<MediaResolution?> NullableMediaResolution {
        get {
            return _NullableMediaResolution ??= (JsonTypeInfo<MediaResolution?>)Options.GetTypeInfo(typeof(MediaResolution?));
        }
    }

    private JsonTypeInfo<MediaResolution?> Create_NullableMediaResolution(JsonSerializerOptions options) {
        if (!TryGetTypeInfoForRuntimeCustomConverter<MediaResolution?>(options, out JsonTypeInfo<MediaResolution?> jsonTypeInfo))
        {
            JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<MediaResolution>(options);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<MediaResolution?>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<Modality> Modality {
        get {
            return _Modality ??= (JsonTypeInfo<Modality>)Options.GetTypeInfo(typeof(Modality));
        }
    }

    /// <summary>
    /// Modality resolves the same way, with ModalityConverter as the fallback when the options
    /// supply no override.
    /// </summary>
    private JsonTypeInfo<Modality> Create_Modality(JsonSerializerOptions options) {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Modality>(options, out JsonTypeInfo<Modality> jsonTypeInfo))
        {
            JsonConverter converter = ExpandConverter(typeof(Modality), new ModalityConverter(), options, true);
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<Modality>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<ModalityTokenCount> ModalityTokenCount {
        get {
            return _ModalityTokenCount ??= (JsonTypeInfo<ModalityTokenCount>)Options.GetTypeInfo(typeof(ModalityTokenCount));
        }
    }

    /// <summary>
    /// Describes ModalityTokenCount as an object created through its parameterless constructor and
    /// then filled property by property, since no constructor-parameter metadata is given.
    /// </summary>
    private JsonTypeInfo<ModalityTokenCount> Create_ModalityTokenCount(JsonSerializerOptions options) {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ModalityTokenCount>(options, out JsonTypeInfo<ModalityTokenCount> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<ModalityTokenCount>
            {
                ObjectCreator = () => new ModalityTokenCount(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ModalityTokenCountPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(ModalityTokenCount).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = ModalityTokenCountSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Clearing NumberHandling leaves number reading and writing for this type to the
            // options-wide setting.
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
