/*
 * Supplies System.Text.Json metadata and fast-path writers for InlinedResponse, InteractionStatus
 * and its nullable form, InternalRegisterFilesParameters and Interval within the shared serializer
 * context. Each public property fetches its JsonTypeInfo from Options once, caches it in a backing
 * field and returns the cache afterwards. Each Create_ method builds that metadata and uses a
 * converter registered at runtime in the options when there is one. Each SerializeHandler writes
 * an object directly, skipping null members and passing nested values to the matching handler for
 * their type. CS8669 is suppressed because this code uses nullable annotations without an explicit
 * nullable context.
 */
#pragma warning disable CS8669

namespace Google.GenAI;

using Google.GenAI.Types;
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Serialization;

internal partial class GenAIJsonContext : JsonSerializerContext
{
    private void InlinedResponseSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.InlinedResponse value)
    {
        // A null instance becomes a JSON null literal rather than an empty object, and nothing
        // else is written.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Each member is read into a local once, checked, and written only when it is non-null, so
        // absent members produce no property at all; an instance with all three members null
        // writes {}.
        writer.WriteStartObject();
        global::Google.GenAI.Types.GenerateContentResponse? valueResponse = value.Response;
        if (valueResponse != null)
        {
            writer.WritePropertyName(PropName_response);
            // The nested response is written by its own handler, so the shape of this object
            // depends on how those handlers lay out their types.
            GenerateContentResponseSerializeHandler(writer, valueResponse);
        }

        global::System.Collections.Generic.Dictionary<string, string>? valueMetadata = value.Metadata;
        if (valueMetadata != null)
        {
            writer.WritePropertyName(PropName_metadata);
            DictionaryStringStringSerializeHandler(writer, valueMetadata);
        }

        global::Google.GenAI.Types.JobError? valueError = value.Error;
        if (valueError != null)
        {
            writer.WritePropertyName(PropName_error);
            JobErrorSerializeHandler(writer, valueError);
        }
        writer.WriteEndObject();
    }

    public JsonTypeInfo<global::Google.GenAI.Types.InteractionStatus> InteractionStatus
    {
        // The ?? assignment resolves through Options only on the first read. Options.GetTypeInfo
        // is expected to route back to Create_InteractionStatus for this type, and the cast
        // assumes the result is typed for InteractionStatus.
        get => _InteractionStatus ?? (_InteractionStatus = (JsonTypeInfo<global::Google.GenAI.Types.InteractionStatus>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.InteractionStatus)));
    }

    private JsonTypeInfo<global::Google.GenAI.Types.InteractionStatus> Create_InteractionStatus(JsonSerializerOptions options)
    {
        // A converter supplied in the options at runtime takes priority; only when none applies
        // does the method fall back to InteractionStatusConverter.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.InteractionStatus>(options, out JsonTypeInfo<global::Google.GenAI.Types.InteractionStatus> jsonTypeInfo))
        {
            // validateCanConvert: true has ExpandConverter check that the converter can handle
            // InteractionStatus before it is used.
            JsonConverter converter = ExpandConverter(typeof(global::Google.GenAI.Types.InteractionStatus), new global::Google.GenAI.Types.InteractionStatusConverter(), options, validateCanConvert: true);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.InteractionStatus>(options, converter);
        }
        // Every path, including the runtime-converter path, marks this context as the resolver
        // that produced the metadata.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<global::Google.GenAI.Types.InteractionStatus?> NullableInteractionStatus
    {
        get => _NullableInteractionStatus ?? (_NullableInteractionStatus = (JsonTypeInfo<global::Google.GenAI.Types.InteractionStatus?>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.InteractionStatus?)));
    }

    private JsonTypeInfo<global::Google.GenAI.Types.InteractionStatus?> Create_NullableInteractionStatus(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.InteractionStatus?>(options, out JsonTypeInfo<global::Google.GenAI.Types.InteractionStatus?> jsonTypeInfo))
        {
            // The nullable form reuses the underlying InteractionStatus converter and wraps it, so
            // null and non-null values follow the same rules as the plain type.
            JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::Google.GenAI.Types.InteractionStatus>(options);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.InteractionStatus?>(options, converter);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<global::Google.GenAI.Types.InternalRegisterFilesParameters> InternalRegisterFilesParameters
    {
        get => _InternalRegisterFilesParameters ?? (_InternalRegisterFilesParameters = (JsonTypeInfo<global::Google.GenAI.Types.InternalRegisterFilesParameters>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.InternalRegisterFilesParameters)));
    }

    private static JsonPropertyInfo[] InternalRegisterFilesParametersPropInit(JsonSerializerOptions options)
    {
        // The array size must match the number of property entries filled below: index 0 is uris
        // and index 1 is config. A property added to the type needs a new slot and entry here.
        var properties = new JsonPropertyInfo[2];
        var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.List<string>?>
        {
            // Getter and Setter cast the boxed object back to InternalRegisterFilesParameters, so
            // they work only on instances of that type.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.InternalRegisterFilesParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.InternalRegisterFilesParameters)obj).Uris,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.InternalRegisterFilesParameters)obj).Uris = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Uris",
            JsonPropertyName = "uris",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.InternalRegisterFilesParameters).GetProperty("Uris", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<string>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // WhenWritingNull means a null Uris list is left out on output, matching the null check in
        // the serialize handler.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<string>?>(options, info0);
        // Config follows the same pattern as Uris: it is exposed as "config" and left out when
        // null.
        var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.RegisterFilesConfig?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.InternalRegisterFilesParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.InternalRegisterFilesParameters)obj).Config,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.InternalRegisterFilesParameters)obj).Config = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Config",
            JsonPropertyName = "config",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.InternalRegisterFilesParameters).GetProperty("Config", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.RegisterFilesConfig), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.RegisterFilesConfig?>(options, info1);
        return properties;
    }

    private JsonTypeInfo<global::Google.GenAI.Types.InternalRegisterFilesParameters> Create_InternalRegisterFilesParameters(JsonSerializerOptions options)
    {
        // The object metadata is built only when the options provide no runtime converter for this
        // type.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.InternalRegisterFilesParameters>(options, out JsonTypeInfo<global::Google.GenAI.Types.InternalRegisterFilesParameters> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.InternalRegisterFilesParameters>
            {
                // Deserialization creates instances through the parameterless constructor and then
                // fills them through the property setters, since no parameterized creator or
                // constructor parameter metadata is given.
                ObjectCreator = static () => new global::Google.GenAI.Types.InternalRegisterFilesParameters(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => InternalRegisterFilesParametersPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.InternalRegisterFilesParameters).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = InternalRegisterFilesParametersSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.InternalRegisterFilesParameters>(options, objectInfo);
            // Null here sets no number handling at the type level, so the options-level setting
            // applies.
            jsonTypeInfo.NumberHandling = null;
        }
        // Every path, including the runtime-converter path, marks this context as the resolver
        // that produced the metadata.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void InternalRegisterFilesParametersSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.InternalRegisterFilesParameters value)
    {
        // A null instance becomes a JSON null literal rather than an empty object, and nothing
        // else is written.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Properties are written in declaration order, uris then config, each only when non-null.
        // Given Uris holding one string and a null Config, only the uris array is written inside
        // the braces.
        writer.WriteStartObject();
        global::System.Collections.Generic.List<string>? valueUris = value.Uris;
        if (valueUris != null)
        {
            writer.WritePropertyName(PropName_uris);
            // The list's elements are written by the shared List<string> handler rather than
            // inline here.
            ListStringSerializeHandler(writer, valueUris);
        }

        global::Google.GenAI.Types.RegisterFilesConfig? valueConfig = value.Config;
        if (valueConfig != null)
        {
            writer.WritePropertyName(PropName_config);
            RegisterFilesConfigSerializeHandler(writer, valueConfig);
        }
        writer.WriteEndObject();
    }

    public JsonTypeInfo<global::Google.GenAI.Types.Interval> Interval
    {
        // The Interval type info is cached lazily the same way: the first read calls
        // Options.GetTypeInfo and later reads return the backing field.
        get => _Interval ?? (_Interval = (JsonTypeInfo<global::Google.GenAI.Types.Interval>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.Interval)));
    }

    private JsonTypeInfo<global::Google.GenAI.Types.Interval> Create_Interval(JsonSerializerOptions options)
    {
        // Interval follows the same pattern as InternalRegisterFilesParameters: a runtime
        // converter wins, and otherwise metadata is built with a parameterless creator, lazily
        // initialized properties and a direct serialize handler.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.Interval>(options, out JsonTypeInfo<global::Google.GenAI.Types.Interval> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.Interval>
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.Interval(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => IntervalPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Interval).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = IntervalSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.Interval>(options, objectInfo);
            // Null here sets no number handling at the type level, so the options-level setting
            // applies.
            jsonTypeInfo.NumberHandling = null;
        }
        // Every path, including the runtime-converter path, marks this context as the resolver
        // that produced the metadata.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

}
#pragma warning restore CS8669
