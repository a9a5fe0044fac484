/*
 * Provides System.Text.Json metadata and hand-written write paths for two configuration types: a
 * manual routing mode with one string property, and a thinking configuration with a nullable flag,
 * a nullable integer budget and a nullable level. The public accessors resolve type info lazily
 * through Options.GetTypeInfo and cache it in backing fields. Each Create_ method builds object
 * metadata from three parts: a parameterless creator, a property initializer used for
 * deserialization, and a serialize handler that writes JSON directly. The handlers use the class's
 * shared PropName_ members and the Nullable* type-info members, so those must stay in step with
 * the property metadata here.
 */
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

using Google.GenAI.Types;

namespace Google.GenAI {
#pragma warning disable
internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver {
    /// <summary>
    /// Resolves on first read and stores the result in _GenerationConfigThinkingConfig, so later
    /// reads skip the options lookup; the cast throws InvalidCastException if the options return
    /// info of a different generic type.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigThinkingConfig> GenerationConfigThinkingConfig => _GenerationConfigThinkingConfig ??= (JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigThinkingConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GenerationConfigThinkingConfig))!;

    /// <summary>
    /// Uses the same lazy, cached lookup as the accessor above, but for the output configuration
    /// type.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.GenerationOutputConfig> GenerationOutputConfig => _GenerationOutputConfig ??= (JsonTypeInfo<global::Google.GenAI.Types.GenerationOutputConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GenerationOutputConfig))!;

    /// <summary>
    /// Builds the metadata for the routing mode. When a custom converter is registered for the
    /// type, that converter's info is used and the object metadata below is never built.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode> Create_GenerationConfigRoutingConfigManualRoutingMode(JsonSerializerOptions options) {
        // TryGetTypeInfoForRuntimeCustomConverter returns true with a converter-backed info when
        // options carry a converter for this type; only the false branch builds property-level
        // metadata.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode>(options, out JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode>
            {
                // Deserialization creates an empty instance with the parameterless constructor and
                // then fills it through the property setters; no constructor parameters are bound,
                // because both parameterized entries are null.
                ObjectCreator = static () => new global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => GenerationConfigRoutingConfigManualRoutingModePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                SerializeHandler = GenerationConfigRoutingConfigManualRoutingModeSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null here means number handling falls back to whatever the options specify.
            jsonTypeInfo.NumberHandling = null;
        }

        // Runs on both branches, so even converter-backed info is tagged as coming from this
        // context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns one entry per serialized property; the array length must match the number of infos
    /// assigned.
    /// </summary>
    private static JsonPropertyInfo[] GenerationConfigRoutingConfigManualRoutingModePropInit(JsonSerializerOptions options) {
        var properties = new JsonPropertyInfo[1];

        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode)obj).ModelName,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode)obj).ModelName = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ModelName",
            JsonPropertyName = "modelName",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode).GetProperty("ModelName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null)
        };

        // The info is created with the same options, so its converter for string is resolved from
        // them.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        return properties;
    }

    [return: global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Generated metadata does not require unreferenced code")]
    [return: global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Generated metadata does not require dynamic code")]
    private void GenerationConfigRoutingConfigManualRoutingModeSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode? value) {
        // A null instance becomes a JSON null literal, not an empty object.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The property is read once into a local, so the null check and the write see the same
        // value.
        string? valueModelName = value.ModelName;
        // A null ModelName is omitted entirely, so an instance with no model name serializes as
        // {}.
        if (valueModelName != null)
        {
            writer.WriteString(PropName_modelName, valueModelName);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Follows the same build-or-use-converter pattern as the routing mode, here for the thinking
    /// configuration with three properties.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigThinkingConfig> Create_GenerationConfigThinkingConfig(JsonSerializerOptions options) {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.GenerationConfigThinkingConfig>(options, out JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigThinkingConfig> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.GenerationConfigThinkingConfig>
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.GenerationConfigThinkingConfig(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => GenerationConfigThinkingConfigPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GenerationConfigThinkingConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                SerializeHandler = GenerationConfigThinkingConfigSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static JsonPropertyInfo[] GenerationConfigThinkingConfigPropInit(JsonSerializerOptions options) {
        // Index 0 is the flag, 1 the budget and 2 the level; the assignments below fill them in
        // that order.
        var properties = new JsonPropertyInfo[3];

        var info0 = new JsonPropertyInfoValues<bool?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.GenerationConfigThinkingConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.GenerationConfigThinkingConfig)obj).IncludeThoughts,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.GenerationConfigThinkingConfig)obj).IncludeThoughts = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IncludeThoughts",
            JsonPropertyName = "includeThoughts",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GenerationConfigThinkingConfig).GetProperty("IncludeThoughts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Type.EmptyTypes, null)
        };
        var info1 = new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.GenerationConfigThinkingConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.GenerationConfigThinkingConfig)obj).ThinkingBudget,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.GenerationConfigThinkingConfig)obj).ThinkingBudget = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ThinkingBudget",
            JsonPropertyName = "thinkingBudget",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GenerationConfigThinkingConfig).GetProperty("ThinkingBudget", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Type.EmptyTypes, null)
        };
        // The level is a nullable enum with no converter set, so its JSON form comes from the
        // converter the options resolve for ThinkingLevel.
        var info2 = new JsonPropertyInfoValues<global::Google.GenAI.Types.ThinkingLevel?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.GenerationConfigThinkingConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.GenerationConfigThinkingConfig)obj).ThinkingLevel,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.GenerationConfigThinkingConfig)obj).ThinkingLevel = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ThinkingLevel",
            JsonPropertyName = "thinkingLevel",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GenerationConfigThinkingConfig).GetProperty("ThinkingLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.ThinkingLevel?), global::System.Type.EmptyTypes, null)
        };

        // Each info is turned into a JsonPropertyInfo with the shared options before being
        // returned as the property list.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        return properties;
    }

    [return: global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Generated metadata does not require unreferenced code")]
    [return: global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Generated metadata does not require dynamic code")]
    private void GenerationConfigThinkingConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.GenerationConfigThinkingConfig? value) {
        // A null configuration writes null and returns before any object is opened.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Each of the three properties follows the same pattern: read once, skip if null,
        // otherwise write the name and then the value.
        bool? valueIncludeThoughts = value.IncludeThoughts;
        if (valueIncludeThoughts != null)
        {
            writer.WritePropertyName(PropName_includeThoughts);
            // The non-null flag goes through the NullableBoolean metadata rather than a direct
            // boolean write. For example, IncludeThoughts true with the other two null yields an
            // object holding only that one property.
            JsonSerializer.Serialize(writer, valueIncludeThoughts, NullableBoolean);
        }

        int? valueThinkingBudget = value.ThinkingBudget;
        if (valueThinkingBudget != null)
        {
            writer.WritePropertyName(PropName_thinkingBudget);
            // The budget is written through NullableInt32 metadata. A budget of 0 is still
            // written, because only null is skipped.
            JsonSerializer.Serialize(writer, valueThinkingBudget, NullableInt32);
        }

        global::Google.GenAI.Types.ThinkingLevel? valueThinkingLevel = value.ThinkingLevel;
        if (valueThinkingLevel != null)
        {
            writer.WritePropertyName(PropName_thinkingLevel);
            // How the level is written, as a name or a number, is decided by the converter behind
            // NullableThinkingLevel.
            JsonSerializer.Serialize(writer, valueThinkingLevel, NullableThinkingLevel);
        }

        // Properties always come out in the order flag, budget, level, and an instance with all
        // three null produces {}.
        writer.WriteEndObject();
    }
}
}
