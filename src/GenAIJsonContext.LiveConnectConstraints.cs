/*
 * Supplies System.Text.Json metadata and direct writer methods for the live connect types inside
 * the shared GenAIJsonContext partial class. LiveConnectConstraintsSerializeHandler writes the
 * model and then passes its config to LiveConnectConfigSerializeHandler. That method writes each
 * non-null field and hands nested values to other handlers, or to JsonSerializer with this
 * context's type infos. The public type-info properties fetch metadata once through Options and
 * keep it in backing fields. The Create_ methods build that metadata from property initializers
 * unless a runtime custom converter supplies it, and LiveConnectParameters gets metadata but no
 * direct writer.
 */
using Type = System.Type;
using System;
using Google.GenAI.Types;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json;

namespace Google.GenAI;

internal partial class GenAIJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Writes a LiveConnectConfig straight to the writer without going through property metadata.
    /// Fields appear in the fixed order of the checks below, and any field that is null is left out
    /// rather than written as JSON null. For example, a config with only Temperature set to 0.5
    /// produces {"temperature":0.5}.
    /// </summary>
    private void LiveConnectConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.LiveConnectConfig? value)
    {
        // A null config becomes a JSON null token, so the writer stays valid whether this is a
        // top-level value or follows a property name.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        // Every property write below must sit between this start and the matching WriteEndObject,
        // or the writer is left with an unclosed object.
        writer.WriteStartObject();

        // Each block writes the name first and then the value, because the nested handlers and
        // JsonSerializer.Serialize write only a value, never a property name.
        if (value.HttpOptions is not null)
        {
            writer.WritePropertyName(PropName_httpOptions);
            HttpOptionsSerializeHandler(writer, value.HttpOptions);
        }
        if (value.GenerationConfig is not null)
        {
            writer.WritePropertyName(PropName_generationConfig);
            // GenerationConfig is passed to JsonSerializer with this context's type info instead
            // of a direct handler call, so it may take the metadata path.
            JsonSerializer.Serialize(writer, value.GenerationConfig, GenerationConfig);
        }
        if (value.ResponseModalities is not null)
        {
            writer.WritePropertyName(PropName_responseModalities);
            // Lists and nested objects reuse the matching handler from this context, so their
            // layout is the same wherever those types appear.
            ListModalitySerializeHandler(writer, value.ResponseModalities);
        }
        if (value.Temperature is not null)
        {
            writer.WritePropertyName(PropName_temperature);
            // Scalar values go through the nullable type infos, so a value such as 0.5 is written
            // with the options' number settings.
            JsonSerializer.Serialize(writer, value.Temperature, NullableDouble);
        }
        if (value.TopP is not null)
        {
            writer.WritePropertyName(PropName_topP);
            JsonSerializer.Serialize(writer, value.TopP, NullableDouble);
        }
        if (value.TopK is not null)
        {
            writer.WritePropertyName(PropName_topK);
            JsonSerializer.Serialize(writer, value.TopK, NullableDouble);
        }
        if (value.MaxOutputTokens is not null)
        {
            writer.WritePropertyName(PropName_maxOutputTokens);
            JsonSerializer.Serialize(writer, value.MaxOutputTokens, NullableInt32);
        }
        if (value.MediaResolution is not null)
        {
            writer.WritePropertyName(PropName_mediaResolution);
            JsonSerializer.Serialize(writer, value.MediaResolution, NullableMediaResolution);
        }
        if (value.Seed is not null)
        {
            writer.WritePropertyName(PropName_seed);
            JsonSerializer.Serialize(writer, value.Seed, NullableInt32);
        }
        if (value.SpeechConfig is not null)
        {
            writer.WritePropertyName(PropName_speechConfig);
            SpeechConfigSerializeHandler(writer, value.SpeechConfig);
        }
        if (value.ThinkingConfig is not null)
        {
            writer.WritePropertyName(PropName_thinkingConfig);
            ThinkingConfigSerializeHandler(writer, value.ThinkingConfig);
        }
        if (value.EnableAffectiveDialog is not null)
        {
            writer.WritePropertyName(PropName_enableAffectiveDialog);
            JsonSerializer.Serialize(writer, value.EnableAffectiveDialog, NullableBoolean);
        }
        if (value.SystemInstruction is not null)
        {
            writer.WritePropertyName(PropName_systemInstruction);
            ContentSerializeHandler(writer, value.SystemInstruction);
        }
        if (value.Tools is not null)
        {
            writer.WritePropertyName(PropName_tools);
            ListToolSerializeHandler(writer, value.Tools);
        }
        if (value.SessionResumption is not null)
        {
            writer.WritePropertyName(PropName_sessionResumption);
            SessionResumptionConfigSerializeHandler(writer, value.SessionResumption);
        }
        if (value.InputAudioTranscription is not null)
        {
            writer.WritePropertyName(PropName_inputAudioTranscription);
            AudioTranscriptionConfigSerializeHandler(writer, value.InputAudioTranscription);
        }
        if (value.OutputAudioTranscription is not null)
        {
            writer.WritePropertyName(PropName_outputAudioTranscription);
            AudioTranscriptionConfigSerializeHandler(writer, value.OutputAudioTranscription);
        }
        if (value.RealtimeInputConfig is not null)
        {
            writer.WritePropertyName(PropName_realtimeInputConfig);
            RealtimeInputConfigSerializeHandler(writer, value.RealtimeInputConfig);
        }
        if (value.ContextWindowCompression is not null)
        {
            writer.WritePropertyName(PropName_contextWindowCompression);
            // ContextWindowCompression, like GenerationConfig, goes through JsonSerializer and the
            // ContextWindowCompressionConfig type info rather than a direct handler call.
            JsonSerializer.Serialize(writer, value.ContextWindowCompression, ContextWindowCompressionConfig);
        }
        if (value.Proactivity is not null)
        {
            writer.WritePropertyName(PropName_proactivity);
            ProactivityConfigSerializeHandler(writer, value.Proactivity);
        }
        if (value.ExplicitVadSignal is not null)
        {
            writer.WritePropertyName(PropName_explicitVadSignal);
            JsonSerializer.Serialize(writer, value.ExplicitVadSignal, NullableBoolean);
        }
        if (value.AvatarConfig is not null)
        {
            writer.WritePropertyName(PropName_avatarConfig);
            AvatarConfigSerializeHandler(writer, value.AvatarConfig);
        }
        if (value.SafetySettings is not null)
        {
            writer.WritePropertyName(PropName_safetySettings);
            ListSafetySettingSerializeHandler(writer, value.SafetySettings);
        }
        if (value.TranslationConfig is not null)
        {
            writer.WritePropertyName(PropName_translationConfig);
            TranslationConfigSerializeHandler(writer, value.TranslationConfig);
        }
        // Labels are written as a JSON object of string pairs by the dictionary handler.
        if (value.Labels is not null)
        {
            writer.WritePropertyName(PropName_labels);
            DictionaryStringStringSerializeHandler(writer, value.Labels);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// The first read asks Options for the metadata and stores it in the backing field, so later
    /// reads return the cached instance without another lookup.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.LiveConnectConstraints> LiveConnectConstraints { get => _LiveConnectConstraints ?? (_LiveConnectConstraints = (JsonTypeInfo<global::Google.GenAI.Types.LiveConnectConstraints>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.LiveConnectConstraints))); }

    /// <summary>
    /// Builds the metadata for LiveConnectConstraints. Deserializing creates the object with the
    /// parameterless constructor and then sets properties through the setters in
    /// LiveConnectConstraintsPropInit.
    /// </summary>
    private JsonTypeInfo<Google.GenAI.Types.LiveConnectConstraints> Create_LiveConnectConstraints(JsonSerializerOptions options)
    {
        // When the helper supplies a type info, none of the object metadata below is built, and
        // only OriginatingResolver is set on what the helper returned.
        if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.LiveConnectConstraints>(options, out JsonTypeInfo<Google.GenAI.Types.LiveConnectConstraints> jsonTypeInfo))
        {
            JsonObjectInfoValues<Google.GenAI.Types.LiveConnectConstraints> objectInfo = new JsonObjectInfoValues<Google.GenAI.Types.LiveConnectConstraints>
            {
                ObjectCreator = () => new Google.GenAI.Types.LiveConnectConstraints(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => LiveConnectConstraintsPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveConnectConstraints).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<Type>(), modifiers: null),
                SerializeHandler = LiveConnectConstraintsSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Google.GenAI.Types.LiveConnectConstraints>(options, objectInfo);
            // A null NumberHandling leaves number handling to the options rather than fixing it
            // for this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Records this context as the resolver that produced the metadata, on both the converter
        // path and the built path.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Builds the property list for the metadata path. Its entries, model then config, set the JSON
    /// property order, which matches the direct writer.
    /// </summary>
    private static JsonPropertyInfo[] LiveConnectConstraintsPropInit(JsonSerializerOptions options)
    {
        // The array length must equal the number of properties filled in below, or an entry is
        // left null.
        var properties = new JsonPropertyInfo[2];

        // WhenWritingNull below makes the metadata path skip a null Model, which matches the null
        // check in the direct writer.
        var info0 = new JsonPropertyInfoValues<global::System.String?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.LiveConnectConstraints),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.LiveConnectConstraints)obj).Model,
            Setter = static (obj, value) => ((Google.GenAI.Types.LiveConnectConstraints)obj).Model = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::Google.GenAI.Types.LiveConnectConstraints.Model),
            JsonPropertyName = "model",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveConnectConstraints).GetProperty(nameof(global::Google.GenAI.Types.LiveConnectConstraints.Model), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.String), System.Array.Empty<Type>(), modifiers: null)
        };
        // Each descriptor is turned into a JsonPropertyInfo against the same options that the type
        // info uses.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // Config keeps its declared LiveConnectConfig type here, and like Model it is skipped when
        // null.
        var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.LiveConnectConfig?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.LiveConnectConstraints),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.LiveConnectConstraints)obj).Config,
            Setter = static (obj, value) => ((Google.GenAI.Types.LiveConnectConstraints)obj).Config = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::Google.GenAI.Types.LiveConnectConstraints.Config),
            JsonPropertyName = "config",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveConnectConstraints).GetProperty(nameof(global::Google.GenAI.Types.LiveConnectConstraints.Config), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.LiveConnectConfig), System.Array.Empty<Type>(), modifiers: null)
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        return properties;
    }

    /// <summary>
    /// Fast-path writer for LiveConnectConstraints that writes the JSON without reading the
    /// property metadata. It must produce the same output as the metadata in
    /// LiveConnectConstraintsPropInit.
    /// </summary>
    private void LiveConnectConstraintsSerializeHandler(Utf8JsonWriter writer, Google.GenAI.Types.LiveConnectConstraints? value)
    {
        // A null value writes JSON null, so a caller that passes null still leaves the writer in a
        // valid state.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();

        // The property is read once into a local, so the null check and the write use the same
        // value.
        string? valueModel = value.Model;
        if (valueModel is not null)
        {
            // WriteString writes the name and the string value in one call, so no separate
            // WritePropertyName is needed.
            writer.WriteString(PropName_model, valueModel);
        }
        Google.GenAI.Types.LiveConnectConfig? valueConfig = value.Config;
        if (valueConfig is not null)
        {
            writer.WritePropertyName(PropName_config);
            // The nested config is written by LiveConnectConfigSerializeHandler, which leaves out
            // its own null fields, so an empty config becomes {}.
            LiveConnectConfigSerializeHandler(writer, valueConfig);
        }
        writer.WriteEndObject();
    }

    /// <summary>
    /// Cached on first read in the same way as the LiveConnectConstraints property above.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.LiveConnectParameters> LiveConnectParameters { get => _LiveConnectParameters ?? (_LiveConnectParameters = (JsonTypeInfo<global::Google.GenAI.Types.LiveConnectParameters>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.LiveConnectParameters))); }

    /// <summary>
    /// Builds the LiveConnectParameters metadata with the same steps as
    /// Create_LiveConnectConstraints.
    /// </summary>
    private JsonTypeInfo<Google.GenAI.Types.LiveConnectParameters> Create_LiveConnectParameters(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.LiveConnectParameters>(options, out JsonTypeInfo<Google.GenAI.Types.LiveConnectParameters> jsonTypeInfo))
        {
            // SerializeHandler is null here, so this type has no direct writer, and writing it
            // walks the property list from LiveConnectParametersPropInit instead.
            JsonObjectInfoValues<Google.GenAI.Types.LiveConnectParameters> objectInfo = new JsonObjectInfoValues<Google.GenAI.Types.LiveConnectParameters>
            {
                ObjectCreator = () => new Google.GenAI.Types.LiveConnectParameters(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => LiveConnectParametersPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveConnectParameters).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<Type>(), modifiers: null),
                SerializeHandler = null
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Google.GenAI.Types.LiveConnectParameters>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, so this context is recorded as the origin even when a custom
        // converter's type info is used.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
