/*
 * Builds System.Text.Json source-generated metadata for StreamableHttpTransport and
 * StyleReferenceConfig inside the GenAIJsonContext partial class. For each type, a Create_ method
 * either takes the type info from TryGetTypeInfoForRuntimeCustomConverter or assembles object
 * metadata from a parameterless constructor and a property initializer. In both cases it then
 * marks this context as the originating resolver. The property initializer describes each JSON
 * property by its getter, setter, camelCase key and a WhenWritingNull rule. The fast-path
 * serialize handler writes the same keys directly and skips null values in the same way, so the
 * two paths produce the same JSON.
 */
using Google.GenAI.Types;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI;

internal partial class GenAIJsonContext
    : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Entry point for StreamableHttpTransport metadata, taking the options being resolved. The
    /// helper is tried first; only when it returns false is object metadata assembled here from the
    /// creator, the property initializer and the serialize handler.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.StreamableHttpTransport> Create_StreamableHttpTransport(global::System.Text.Json.JsonSerializerOptions options)
    {
        // On a true return, jsonTypeInfo comes from the helper and is used as it is. Only
        // OriginatingResolver is set on it afterwards.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.StreamableHttpTransport>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.StreamableHttpTransport>? jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.StreamableHttpTransport> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.StreamableHttpTransport>
            {
                // Deserialization creates an empty instance with the parameterless constructor and
                // then fills it through the property setters. No constructor-parameter binding is
                // set up, so both parameterized-constructor slots are null.
                ObjectCreator = static () => new global::Google.GenAI.Types.StreamableHttpTransport(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => StreamableHttpTransportPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.StreamableHttpTransport).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null)!,
                SerializeHandler = StreamableHttpTransportSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling leaves number handling to whatever the options specify.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, including type info returned by the helper.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// The array length of 5 must equal the number of infoN blocks filled below. The order of the
    /// entries is the order in which metadata-based serialization writes properties. It matches the
    /// order used by StreamableHttpTransportSerializeHandler.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] StreamableHttpTransportPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

        // Converter is null here, so the converter for Dictionary<string, string> comes from the
        // options.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.StreamableHttpTransport),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.StreamableHttpTransport)obj).Headers,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.StreamableHttpTransport)obj).Headers = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Headers",
            JsonPropertyName = "headers",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.StreamableHttpTransport).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.Dictionary<string, string>), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.StreamableHttpTransport),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.StreamableHttpTransport)obj).SseReadTimeout,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.StreamableHttpTransport)obj).SseReadTimeout = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SseReadTimeout",
            JsonPropertyName = "sseReadTimeout",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.StreamableHttpTransport).GetProperty("SseReadTimeout", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

        // TerminateOnClose is a Nullable<bool>, so the setter needs no ! and WhenWritingNull drops
        // it when HasValue is false.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<bool>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.StreamableHttpTransport),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.StreamableHttpTransport)obj).TerminateOnClose,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.StreamableHttpTransport)obj).TerminateOnClose = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TerminateOnClose",
            JsonPropertyName = "terminateOnClose",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.StreamableHttpTransport).GetProperty("TerminateOnClose", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Nullable<bool>), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.StreamableHttpTransport),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.StreamableHttpTransport)obj).Timeout,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.StreamableHttpTransport)obj).Timeout = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Timeout",
            JsonPropertyName = "timeout",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.StreamableHttpTransport).GetProperty("Timeout", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.StreamableHttpTransport),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.StreamableHttpTransport)obj).Url,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.StreamableHttpTransport)obj).Url = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Url",
            JsonPropertyName = "url",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.StreamableHttpTransport).GetProperty("Url", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

        // Each slot 0 to 4 has been filled by the time the array is returned.
        return properties;
    }

    /// <summary>
    /// A null instance becomes a JSON null literal. Otherwise the handler writes one object with up
    /// to five members, each skipped when null, following the same order as
    /// StreamableHttpTransportPropInit. For example, an instance with only Url set and
    /// TerminateOnClose false produces an object holding "terminateOnClose": false followed by
    /// "url".
    /// </summary>
    private void StreamableHttpTransportSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.StreamableHttpTransport? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            // The early return comes before WriteStartObject, so the writer never gets an
            // unmatched start.
            return;
        }

        writer.WriteStartObject();

        global::System.Collections.Generic.Dictionary<string, string>? valueHeaders = value.Headers;
        if (valueHeaders != null)
        {
            writer.WritePropertyName(PropName_headers);
            // The property name is written here, and DictionaryStringStringSerializeHandler then
            // writes only the dictionary value that follows it.
            DictionaryStringStringSerializeHandler(writer, valueHeaders);
        }

        string? valueSseReadTimeout = value.SseReadTimeout;
        if (valueSseReadTimeout != null)
        {
            writer.WriteString(PropName_sseReadTimeout, valueSseReadTimeout);
        }

        global::System.Nullable<bool> valueTerminateOnClose = value.TerminateOnClose;
        // The HasValue check means "terminateOnClose" is written only as true or false, never as
        // null.
        if (valueTerminateOnClose.HasValue)
        {
            writer.WritePropertyName(PropName_terminateOnClose);
            // The NullableBoolean type info serializes the bool value in place of a hand-written
            // WriteBoolean call.
            global::System.Text.Json.JsonSerializer.Serialize(writer, valueTerminateOnClose, NullableBoolean);
        }

        string? valueTimeout = value.Timeout;
        if (valueTimeout != null)
        {
            writer.WriteString(PropName_timeout, valueTimeout);
        }

        string? valueUrl = value.Url;
        if (valueUrl != null)
        {
            writer.WriteString(PropName_url, valueUrl);
        }

        // Closes the object opened by WriteStartObject; every non-null path reaches this line
        // exactly once.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lazily caches StyleReferenceConfig metadata in _StyleReferenceConfig using ??=. The first
    /// access asks Options.GetTypeInfo and casts the result to the generic type; later accesses
    /// return the stored value.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.StyleReferenceConfig> StyleReferenceConfig
    {
        get => _StyleReferenceConfig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.StyleReferenceConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.StyleReferenceConfig));
    }

    /// <summary>
    /// Same two-branch pattern as Create_StreamableHttpTransport: take the helper's type info, or
    /// assemble object metadata here. Both branches end by setting this context as the originating
    /// resolver.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.StyleReferenceConfig> Create_StyleReferenceConfig(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.StyleReferenceConfig>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.StyleReferenceConfig>? jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.StyleReferenceConfig> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.StyleReferenceConfig>
            {
                // An empty StyleReferenceConfig is created first, then StyleDescription is set
                // through its setter.
                ObjectCreator = static () => new global::Google.GenAI.Types.StyleReferenceConfig(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => StyleReferenceConfigPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.StyleReferenceConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null)!,
                SerializeHandler = StyleReferenceConfigSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Describes the single StyleDescription property; the array length of 1 must match the one
    /// info block.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] StyleReferenceConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.StyleReferenceConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.StyleReferenceConfig)obj).StyleDescription,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.StyleReferenceConfig)obj).StyleDescription = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StyleDescription",
            JsonPropertyName = "styleDescription",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.StyleReferenceConfig).GetProperty("StyleDescription", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Type.EmptyTypes, modifiers: null),
        };

        // The lone entry is stored at index 0 before the array is returned.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        return properties;
    }
}
