#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS8618

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI {
  internal partial class GenAIJsonContext : JsonSerializerContext {
        /// <summary>
        /// Object metadata is built only when TryGetTypeInfoForRuntimeCustomConverter returns
        /// false; otherwise the info it produced is returned as is. On both paths
        /// OriginatingResolver is set to this context before returning.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.GetModelParameters> Create_GetModelParameters(JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.GetModelParameters>(options, out JsonTypeInfo<global::Google.GenAI.Types.GetModelParameters> info)) {
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.GetModelParameters>
                {
                    // No parameterized creator is supplied, so reading JSON constructs the object
                    // with the parameterless constructor and then assigns Model and Config through
                    // the setters below.
                    ObjectCreator = static () => new global::Google.GenAI.Types.GetModelParameters(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GetModelParametersPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetModelParameters).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = GetModelParametersSerializeHandler,
                };

                info = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling on the type leaves number handling to whatever the options
                // specify.
                info.NumberHandling = default(JsonNumberHandling?);
            }
            info.OriginatingResolver = this;
            return info;
        }

        /// <summary>
        /// Fills one slot per serialized member, Model first and Config second. The array length
        /// must equal the number of slots assigned, or a null entry would be returned.
        /// </summary>
        private static JsonPropertyInfo[] GetModelParametersPropInit(JsonSerializerOptions options) {
            var properties = new JsonPropertyInfo[2];

            // WhenWritingNull here matches the null checks in GetModelParametersSerializeHandler.
            // If one is changed without the other, metadata-driven and fast-path serialization
            // produce different JSON.
            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Google.GenAI.Types.GetModelParameters), Converter = null, Getter = static obj => ((global::Google.GenAI.Types.GetModelParameters)obj).Model, Setter = static (obj, value) => ((global::Google.GenAI.Types.GetModelParameters)obj).Model = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Model", JsonPropertyName = "model", AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetModelParameters).GetProperty("Model", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

            // Config's type is carried by this JsonPropertyInfoValues instance, so reading nested
            // JSON resolves GetModelConfig through options.
            var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.GetModelConfig?>
            {
                IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Google.GenAI.Types.GetModelParameters), Converter = null, Getter = static obj => ((global::Google.GenAI.Types.GetModelParameters)obj).Config, Setter = static (obj, value) => ((global::Google.GenAI.Types.GetModelParameters)obj).Config = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Config", JsonPropertyName = "config", AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetModelParameters).GetProperty("Config", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.GetModelConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.GetModelConfig?>(options, info1);
            return properties;
            
        }

        /// <summary>
        /// Writes a JSON null for a null instance; otherwise it writes an object that holds only
        /// the non-null members. For example, Model set and Config null yields an object with just
        /// the model key. Keys come from the PropName_ fields rather than from JsonPropertyName
        /// above, so the two must name the same keys.
        /// </summary>
        private void GetModelParametersSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.GetModelParameters? value) {
            if (value == null) {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            var property01_newValue = value.Model;
            if (property01_newValue != null) {
                // WriteString writes the key and the string value in one call, so no separate
                // WritePropertyName is needed for this member.
                writer.WriteString(PropName_model, property01_newValue);
            }
            var property02_newValue = value.Config;
            if (property02_newValue != null) {
                // The key is written here and the nested value is left to
                // GetModelConfigSerializeHandler, so the nested handler is reached only for a
                // non-null Config.
                writer.WritePropertyName(PropName_config);
                GetModelConfigSerializeHandler(writer, property02_newValue);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// The first read resolves the info through Options.GetTypeInfo and stores it in
        /// _GetOperationConfig. Later reads return the stored instance without another lookup.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.GetOperationConfig> GetOperationConfig => _GetOperationConfig ??= (JsonTypeInfo<global::Google.GenAI.Types.GetOperationConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GetOperationConfig));

        /// <summary>
        /// Same construction as Create_GetModelParameters, applied to a type whose only serialized
        /// member is HttpOptions.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.GetOperationConfig> Create_GetOperationConfig(JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.GetOperationConfig>(options, out JsonTypeInfo<global::Google.GenAI.Types.GetOperationConfig> info)) {
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.GetOperationConfig>
                {
                    // Reading JSON into GetOperationConfig uses its parameterless constructor,
                    // after which the HttpOptions setter fills the one member.
                    ObjectCreator = static () => new global::Google.GenAI.Types.GetOperationConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GetOperationConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetOperationConfig).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = GetOperationConfigSerializeHandler,
                };

                info = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // As above, a null value means number handling follows the options rather than
                // being fixed for this type.
                info.NumberHandling = default(JsonNumberHandling?);
            }
            info.OriginatingResolver = this;
            return info;
        }

        /// <summary>
        /// The array holds exactly one entry because HttpOptions is the only member described.
        /// </summary>
        private static JsonPropertyInfo[] GetOperationConfigPropInit(JsonSerializerOptions options) {
            var properties = new JsonPropertyInfo[1];

            var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.HttpOptions?>
            {
                // HttpOptions is omitted on write when null, matching the check in
                // GetOperationConfigSerializeHandler.
                IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Google.GenAI.Types.GetOperationConfig), Converter = null, Getter = static obj => ((global::Google.GenAI.Types.GetOperationConfig)obj).HttpOptions, Setter = static (obj, value) => ((global::Google.GenAI.Types.GetOperationConfig)obj).HttpOptions = value, IgnoreCondition = JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "HttpOptions", JsonPropertyName = "httpOptions", AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetOperationConfig).GetProperty("HttpOptions", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.HttpOptions), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.HttpOptions?>(options, info0);
            return properties;
            
        }

        /// <summary>
        /// An instance whose HttpOptions is null still produces an object, just an empty one, while
        /// a null instance produces a JSON null.
        /// </summary>
        private void GetOperationConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.GetOperationConfig? value) {
            if (value == null) {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            var property0_newValue = value.HttpOptions;
            if (property0_newValue != null) {
                // The key precedes the call because HttpOptionsSerializeHandler is given only the
                // writer and the value, not a property name.
                writer.WritePropertyName(PropName_httpOptions);
                HttpOptionsSerializeHandler(writer, property0_newValue);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached like GetOperationConfig: the first access stores the resolved info in
        /// _GetOperationConfig's sibling field _GetOperationParameters.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.GetOperationParameters> GetOperationParameters => _GetOperationParameters ??= (JsonTypeInfo<global::Google.GenAI.Types.GetOperationParameters>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GetOperationParameters));

        /// <summary>
        /// Follows the same pattern once more, wiring GetOperationParametersPropInit and
        /// GetOperationParametersSerializeHandler into the object metadata.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.GetOperationParameters> Create_GetOperationParameters(JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.GetOperationParameters>(options, out JsonTypeInfo<global::Google.GenAI.Types.GetOperationParameters> info)) {
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.GetOperationParameters>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.GetOperationParameters(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GetOperationParametersPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetOperationParameters).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = GetOperationParametersSerializeHandler,
                };

                info = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                info.NumberHandling = default(JsonNumberHandling?);
            }
            // The resolver is assigned outside the if so that an info obtained from
            // TryGetTypeInfoForRuntimeCustomConverter is also tied to this context.
            info.OriginatingResolver = this;
            return info;
        }
  }
}
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning restore CS8618
