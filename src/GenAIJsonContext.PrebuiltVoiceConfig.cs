/*
 * Supplies System.Text.Json source-generated metadata and direct writers for
 * PointwiseMetricResult, PrebuiltVoiceConfig and PreferenceOptimizationDataStats, as one part of
 * the partial GenAIJsonContext. The PropInit methods describe each property: its getter, setter,
 * C# and JSON names, and a rule to skip it when null. The metadata-driven serializer and
 * deserializer use these descriptions. The SerializeHandler methods write an instance straight to
 * a Utf8JsonWriter in a fixed member order. The public properties ask Options for a type's info
 * once and cache it in a backing field. The Create_ methods build that info unless a runtime
 * custom converter takes over, and they always stamp this context as the originating resolver.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Nodes;
using Google.GenAI.Types;
using System.CodeDom.Compiler;

#pragma warning disable cs8618

namespace Google.GenAI;
internal partial class GenAIJsonContext: JsonSerializerContext
{
    /// <summary>
    /// Builds the property descriptors for PointwiseMetricResult in a fixed order: customOutput,
    /// explanation, score. The method is static and depends only on options, so each call returns
    /// new JsonPropertyInfo objects bound to that options instance.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PointwiseMetricResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array length must equal the number of descriptors filled in below, or a slot stays
        // null or an index goes out of range.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.CustomOutput>
        {
            // Converter is null, so the serializer resolves the CustomOutput converter from
            // options. The null-forgiving setter lets a JSON null be stored as null.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.PointwiseMetricResult),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.PointwiseMetricResult)obj).CustomOutput,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.PointwiseMetricResult)obj).CustomOutput = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CustomOutput",
            JsonPropertyName = "customOutput",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PointwiseMetricResult).GetProperty("CustomOutput", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.CustomOutput), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Slot order here fixes the order in which the metadata path visits properties.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.CustomOutput>(options, info1);

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.PointwiseMetricResult),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.PointwiseMetricResult)obj).Explanation,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.PointwiseMetricResult)obj).Explanation = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Explanation",
            JsonPropertyName = "explanation",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PointwiseMetricResult).GetProperty("Explanation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info2);

        // Score is a nullable double. WhenWritingNull drops it only when it has no value, so a
        // score of 0 is still written.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.Double>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.PointwiseMetricResult),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.PointwiseMetricResult)obj).Score,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.PointwiseMetricResult)obj).Score = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Score",
            JsonPropertyName = "score",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PointwiseMetricResult).GetProperty("Score", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Nullable<global::System.Double>), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.Double>>(options, info3);

        return properties;
    }

    /// <summary>
    /// Writes a PointwiseMetricResult as a JSON object, emitting each member only when it is
    /// non-null, in the order customOutput, explanation, score. For example, a result with only
    /// Score set to 0.5 becomes {"score":0.5}, and one with nothing set becomes {}.
    /// </summary>
    private void PointwiseMetricResultSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.PointwiseMetricResult value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The is { } pattern tests for null and captures the value, so each getter is read only
        // once.
        if (value.CustomOutput is { } __value_CustomOutput)
        {
            writer.WritePropertyName(PropName_customOutput);
            // The nested value goes to CustomOutputSerializeHandler directly instead of back
            // through JsonSerializer.
            CustomOutputSerializeHandler(writer, __value_CustomOutput);
        }

        if (value.Explanation is { } __value_Explanation)
        {
            writer.WriteString(PropName_explanation, __value_Explanation);
        }

        if (value.Score is { } __value_Score)
        {
            writer.WritePropertyName(PropName_score);
            // Score is written through JsonSerializer with the NullableDouble type info rather
            // than a direct number write, so that type info's converter decides how the double is
            // formatted.
            global::System.Text.Json.JsonSerializer.Serialize(writer, __value_Score, NullableDouble);
        }

        // Every path that passes WriteStartObject reaches this line, so the object is always
        // closed.
        writer.WriteEndObject();
    }

    /// <summary>
    /// The first access asks Options for the type info and stores it; later accesses return the
    /// stored instance.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PrebuiltVoiceConfig> PrebuiltVoiceConfig => _PrebuiltVoiceConfig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PrebuiltVoiceConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.PrebuiltVoiceConfig));

    /// <summary>
    /// Creates PrebuiltVoiceConfig type info for the given options. The result is either a runtime
    /// converter wrapper or object metadata built from the parameterless constructor,
    /// PrebuiltVoiceConfigPropInit and PrebuiltVoiceConfigSerializeHandler.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PrebuiltVoiceConfig> Create_PrebuiltVoiceConfig(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When options supply a converter for this type at runtime, the info built around it is
        // used and none of the generated metadata below is created.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.PrebuiltVoiceConfig>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PrebuiltVoiceConfig> jsonTypeInfo))
        {
            // The property initializer ignores its argument and captures options from this call,
            // so the properties are bound to the same options as the type info.
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.PrebuiltVoiceConfig>
            {
                // Deserialization creates an empty instance first and then assigns properties
                // through the setters.
                ObjectCreator = static () => new global::Google.GenAI.Types.PrebuiltVoiceConfig(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PrebuiltVoiceConfigPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PrebuiltVoiceConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = PrebuiltVoiceConfigSerializeHandler,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null value here means no number-handling override for this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both branches, so even converter-backed info reports this context as its
        // resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PrebuiltVoiceConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // PrebuiltVoiceConfig exposes one serialized property, voiceName.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.PrebuiltVoiceConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.PrebuiltVoiceConfig)obj).VoiceName,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.PrebuiltVoiceConfig)obj).VoiceName = value!,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "VoiceName",
            JsonPropertyName = "voiceName",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PrebuiltVoiceConfig).GetProperty("VoiceName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info1);

        return properties;
    }

    /// <summary>
    /// Writes a PrebuiltVoiceConfig directly: a VoiceName of "x" becomes {"voiceName":"x"}, and a
    /// null VoiceName becomes {}.
    /// </summary>
    private void PrebuiltVoiceConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.PrebuiltVoiceConfig value)
    {
        if (value is null)
        {
            // A null instance becomes a JSON null literal rather than an empty object.
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        if (value.VoiceName is { } __value_VoiceName)
        {
            writer.WriteString(PropName_voiceName, __value_VoiceName);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Caches PreferenceOptimizationDataStats type info on first access, in the same way as the
    /// PrebuiltVoiceConfig property.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PreferenceOptimizationDataStats> PreferenceOptimizationDataStats => _PreferenceOptimizationDataStats ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PreferenceOptimizationDataStats>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats));

    /// <summary>
    /// Builds PreferenceOptimizationDataStats type info through the same converter check and
    /// object-metadata path as Create_PrebuiltVoiceConfig.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PreferenceOptimizationDataStats> Create_PreferenceOptimizationDataStats(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.PreferenceOptimizationDataStats>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PreferenceOptimizationDataStats> jsonTypeInfo))
        {
            // SerializeHandler is null, so writing this type relies only on the property metadata
            // from PreferenceOptimizationDataStatsPropInit.
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.PreferenceOptimizationDataStats>
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.PreferenceOptimizationDataStats(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => PreferenceOptimizationDataStatsPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationDataStats).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = null,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // As above, the resolver is stamped after both branches, so converter-backed info is also
        // tied to this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
