/*
 * Serializes edit-image request objects to JSON and supplies the serializer metadata for the
 * parameters type. EditImageParametersSerializeHandler writes the model, prompt, reference images
 * and config in a fixed order. It hands the list to ListReferenceImageAPISerializeHandler and the
 * config to EditImageConfigSerializeHandler, which writes each set member of the config the same
 * way. A member is written only when it is set: reference types only when non-null, nullable value
 * types only when HasValue. Type info for the parameters and response types is resolved through
 * Options on first access and then cached in backing fields.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

using static System.Text.Json.JsonSerializerOptions;

#nullable enable

namespace Google.GenAI;

internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Writes the config as one JSON object, skipping any member that is null or has no value, so
    /// unset members are absent rather than written as null. For example, a config with only Seed =
    /// 42 and AddWatermark = false gives an object with just those two entries. False is still
    /// written because only HasValue is checked, not the value itself.
    /// </summary>
    private void EditImageConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.EditImageConfig value)
    {
        // A null config becomes a JSON null. The method returns before WriteStartObject, so no
        // object is left open.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Each member is read once into a local, so its getter runs once for both the check and
        // the write.
        Types.HttpOptions? valueHttpOptions = value.HttpOptions;
        if (valueHttpOptions != null)
        {
            // The property name must be written before the nested handler runs, so that the
            // handler's WriteStartObject lands in a value position.
            writer.WritePropertyName(PropName_httpOptions);
            HttpOptionsSerializeHandler(writer, valueHttpOptions);
        }

        string? valueOutputGcsUri = value.OutputGcsUri;
        if (valueOutputGcsUri != null)
        {
            writer.WriteString(PropName_outputGcsUri, valueOutputGcsUri);
        }

        string? valueNegativePrompt = value.NegativePrompt;
        if (valueNegativePrompt != null)
        {
            writer.WriteString(PropName_negativePrompt, valueNegativePrompt);
        }

        int? valueNumberOfImages = value.NumberOfImages;
        if (valueNumberOfImages.HasValue)
        {
            writer.WritePropertyName(PropName_numberOfImages);
            // The nullable Int32 metadata writes the number. HasValue was checked just above, so a
            // null is never written here.
            JsonSerializer.Serialize(writer, valueNumberOfImages, NullableInt32);
        }

        string? valueAspectRatio = value.AspectRatio;
        if (valueAspectRatio != null)
        {
            writer.WriteString(PropName_aspectRatio, valueAspectRatio);
        }

        double? valueGuidanceScale = value.GuidanceScale;
        if (valueGuidanceScale.HasValue)
        {
            writer.WritePropertyName(PropName_guidanceScale);
            JsonSerializer.Serialize(writer, valueGuidanceScale, NullableDouble);
        }

        int? valueSeed = value.Seed;
        if (valueSeed.HasValue)
        {
            writer.WritePropertyName(PropName_seed);
            JsonSerializer.Serialize(writer, valueSeed, NullableInt32);
        }

        Types.SafetyFilterLevel? valueSafetyFilterLevel = value.SafetyFilterLevel;
        if (valueSafetyFilterLevel.HasValue)
        {
            writer.WritePropertyName(PropName_safetyFilterLevel);
            // Enum members go through their own metadata, so that type's converter decides how the
            // enum value appears in the JSON.
            JsonSerializer.Serialize(writer, valueSafetyFilterLevel, NullableSafetyFilterLevel);
        }

        Types.PersonGeneration? valuePersonGeneration = value.PersonGeneration;
        if (valuePersonGeneration.HasValue)
        {
            writer.WritePropertyName(PropName_personGeneration);
            JsonSerializer.Serialize(writer, valuePersonGeneration, NullablePersonGeneration);
        }

        bool? valueIncludeSafetyAttributes = value.IncludeSafetyAttributes;
        // This flag and the other Boolean members are written whenever they have a value,
        // including false.
        if (valueIncludeSafetyAttributes.HasValue)
        {
            writer.WritePropertyName(PropName_includeSafetyAttributes);
            JsonSerializer.Serialize(writer, valueIncludeSafetyAttributes, NullableBoolean);
        }

        bool? valueIncludeRaiReason = value.IncludeRaiReason;
        if (valueIncludeRaiReason.HasValue)
        {
            writer.WritePropertyName(PropName_includeRaiReason);
            JsonSerializer.Serialize(writer, valueIncludeRaiReason, NullableBoolean);
        }

        Types.ImagePromptLanguage? valueLanguage = value.Language;
        if (valueLanguage.HasValue)
        {
            writer.WritePropertyName(PropName_language);
            JsonSerializer.Serialize(writer, valueLanguage, NullableImagePromptLanguage);
        }

        string? valueOutputMimeType = value.OutputMimeType;
        if (valueOutputMimeType != null)
        {
            writer.WriteString(PropName_outputMimeType, valueOutputMimeType);
        }

        int? valueOutputCompressionQuality = value.OutputCompressionQuality;
        if (valueOutputCompressionQuality.HasValue)
        {
            writer.WritePropertyName(PropName_outputCompressionQuality);
            JsonSerializer.Serialize(writer, valueOutputCompressionQuality, NullableInt32);
        }

        bool? valueAddWatermark = value.AddWatermark;
        if (valueAddWatermark.HasValue)
        {
            writer.WritePropertyName(PropName_addWatermark);
            JsonSerializer.Serialize(writer, valueAddWatermark, NullableBoolean);
        }

        Dictionary<string, string>? valueLabels = value.Labels;
        // Only null is skipped, so an empty dictionary is still written, as an empty object.
        if (valueLabels != null)
        {
            writer.WritePropertyName(PropName_labels);
            DictionaryStringStringSerializeHandler(writer, valueLabels);
        }

        Types.EditMode? valueEditMode = value.EditMode;
        if (valueEditMode.HasValue)
        {
            writer.WritePropertyName(PropName_editMode);
            // The edit mode uses its own nullable enum metadata, in the same way as the other enum
            // members above.
            JsonSerializer.Serialize(writer, valueEditMode, NullableEditMode);
        }

        int? valueBaseSteps = value.BaseSteps;
        if (valueBaseSteps.HasValue)
        {
            writer.WritePropertyName(PropName_baseSteps);
            JsonSerializer.Serialize(writer, valueBaseSteps, NullableInt32);
        }

        // Every path after WriteStartObject reaches this line, so the object is always closed.
        writer.WriteEndObject();
    }

    /// <summary>
    /// The first read resolves the metadata through Options.GetTypeInfo and stores it in
    /// _EditImageParameters. Later reads return the stored instance without resolving again.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.EditImageParameters> EditImageParameters
    {
        get => _EditImageParameters ??= (JsonTypeInfo<global::Google.GenAI.Types.EditImageParameters>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.EditImageParameters));
    }

    /// <summary>
    /// Builds the metadata for EditImageParameters. If the options supply a runtime custom
    /// converter for the type, TryGetTypeInfoForRuntimeCustomConverter returns that metadata and
    /// the object description below is skipped. In both cases the result is tagged with this
    /// context as its originating resolver.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.EditImageParameters> Create_EditImageParameters(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.EditImageParameters>(options, out JsonTypeInfo<global::Google.GenAI.Types.EditImageParameters>? jsonTypeInfo))
        {
            // The object is built with the parameterless constructor and has no constructor
            // parameters. Property metadata is built only when the serializer first asks for it.
            // SerializeHandler gives the serializer a direct writer path alongside the property
            // metadata.
            JsonObjectInfoValues<global::Google.GenAI.Types.EditImageParameters> objectInfo = new()
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.EditImageParameters(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => EditImageParametersPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.EditImageParameters).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                SerializeHandler = EditImageParametersSerializeHandler
            };

            // NumberHandling is left null, so number handling falls back to whatever the options
            // specify.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.EditImageParameters>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // This runs in both branches, so converter-based metadata is tagged with this context as
        // well.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the four public properties for the metadata path. The array length must equal the
    /// number of entries filled in below. Each entry uses WhenWritingNull, matching the serialize
    /// handler's rule that null members are omitted. JsonPropertyName gives the lower-camel JSON
    /// name, while PropertyName keeps the CLR name.
    /// </summary>
    private static JsonPropertyInfo[] EditImageParametersPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[4];

        JsonPropertyInfoValues<string?> info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.EditImageParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.EditImageParameters)obj).Model,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.EditImageParameters)obj).Model = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = ((JsonNumberHandling?)null),
            PropertyName = "Model",
            JsonPropertyName = "model",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.EditImageParameters).GetProperty("Model", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Type.EmptyTypes, modifiers: null),
        };
        // The array index fixes where each property sits in the property order.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        JsonPropertyInfoValues<string?> info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.EditImageParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.EditImageParameters)obj).Prompt,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.EditImageParameters)obj).Prompt = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = ((JsonNumberHandling?)null),
            PropertyName = "Prompt",
            JsonPropertyName = "prompt",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.EditImageParameters).GetProperty("Prompt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // Converter is null, so the list of reference images is handled by the converter that the
        // options resolve for List of ReferenceImageAPI.
        JsonPropertyInfoValues<List<Google.GenAI.Types.ReferenceImageAPI>?> info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.EditImageParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.EditImageParameters)obj).ReferenceImages,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.EditImageParameters)obj).ReferenceImages = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = ((JsonNumberHandling?)null),
            PropertyName = "ReferenceImages",
            JsonPropertyName = "referenceImages",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.EditImageParameters).GetProperty("ReferenceImages", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(List<Google.GenAI.Types.ReferenceImageAPI>), global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        // The config property uses the same settings as the others: public, non-virtual, and left
        // out when null.
        JsonPropertyInfoValues<Google.GenAI.Types.EditImageConfig?> info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.EditImageParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.EditImageParameters)obj).Config,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.EditImageParameters)obj).Config = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = ((JsonNumberHandling?)null),
            PropertyName = "Config",
            JsonPropertyName = "config",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.EditImageParameters).GetProperty("Config", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(Google.GenAI.Types.EditImageConfig), global::System.Type.EmptyTypes, modifiers: null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        return properties;
    }

    /// <summary>
    /// Writes the parameters object in the fixed order model, prompt, reference images, config.
    /// Null members are skipped, and a null parameters object becomes a JSON null.
    /// </summary>
    private void EditImageParametersSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.EditImageParameters value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();


        string? valueModel = value.Model;
        if (valueModel != null)
        {
            // WriteString writes the property name and the string value in one call, so
            // WritePropertyName is not needed for plain strings.
            writer.WriteString(PropName_model, valueModel);
        }

        string? valuePrompt = value.Prompt;
        if (valuePrompt != null)
        {
            writer.WriteString(PropName_prompt, valuePrompt);
        }

        List<Google.GenAI.Types.ReferenceImageAPI>? valueReferenceImages = value.ReferenceImages;
        if (valueReferenceImages != null)
        {
            writer.WritePropertyName(PropName_referenceImages);
            // The list handler writes the array of reference images that follows the property
            // name.
            ListReferenceImageAPISerializeHandler(writer, valueReferenceImages);
        }

        Types.EditImageConfig? valueConfig = value.Config;
        if (valueConfig != null)
        {
            writer.WritePropertyName(PropName_config);
            // valueConfig is non-null here, so the config handler's null branch is never taken
            // from this call. It always emits a full object.
            EditImageConfigSerializeHandler(writer, valueConfig);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Resolves the EditImageResponse metadata through Options on first read, caches it in
    /// _EditImageResponse, and returns the cached instance afterwards.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.EditImageResponse> EditImageResponse
    {
        get => _EditImageResponse ??= (JsonTypeInfo<global::Google.GenAI.Types.EditImageResponse>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.EditImageResponse));
    }
}
