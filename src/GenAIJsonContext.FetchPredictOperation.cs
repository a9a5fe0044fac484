/*
 * Supplies System.Text.Json metadata and direct writers for three types:
 * FetchPredictOperationConfig, FetchPredictOperationParameters and File. Each Create_ method first
 * asks for a type info from a converter registered on the options at runtime. If there is none, it
 * builds one from an object creator, a property initializer that runs only when needed and, for
 * the first two types, a serialize handler. The public properties cache the type info that
 * Options.GetTypeInfo returns. The serialize handlers nest: the parameters writer calls the config
 * writer, which calls HttpOptionsSerializeHandler, and each one omits null members to match the
 * WhenWritingNull rule in the property metadata.
 */
#pragma warning disable format

#nullable disable

using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI;
using Google.GenAI.Types;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the metadata for FetchPredictOperationConfig. Either branch ends with this
        /// context set as the originating resolver before the type info is returned.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.FetchPredictOperationConfig> Create_FetchPredictOperationConfig(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::Google.GenAI.Types.FetchPredictOperationConfig> jsonTypeInfo;
            // A converter registered on the options at runtime takes precedence. When it yields a
            // type info, the object creator, property list and serialize handler below are never
            // attached, so that converter alone decides the JSON shape.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.FetchPredictOperationConfig>(options, out jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.FetchPredictOperationConfig>
                {
                    // Deserialization constructs the object with this parameterless constructor
                    // and then assigns each member through the setters declared in the property
                    // initializer.
                    ObjectCreator = static () => new global::Google.GenAI.Types.FetchPredictOperationConfig(),
                    PropertyMetadataInitializer = _ => FetchPredictOperationConfigPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FetchPredictOperationConfig).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, global::System.Type.EmptyTypes),
                    SerializeHandler = FetchPredictOperationConfigSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.FetchPredictOperationConfig>(options, objectInfo);
                // No type-level override is set, so the NumberHandling value on the options
                // governs this type.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns exactly one property, the CLR HttpOptions exposed in JSON as httpOptions. The
        /// array length and the index assigned must change together if members are added.
        /// </summary>
        private static JsonPropertyInfo[] FetchPredictOperationConfigPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];
            var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.HttpOptions>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FetchPredictOperationConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FetchPredictOperationConfig)obj).HttpOptions,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FetchPredictOperationConfig)obj).HttpOptions = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HttpOptions",
                JsonPropertyName = "httpOptions",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FetchPredictOperationConfig).GetProperty("HttpOptions", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.HttpOptions), global::System.Type.EmptyTypes, null),
            };
            // CreatePropertyInfo binds the descriptor to the options, which supply the converter
            // for the HttpOptions value because Converter is left null.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.HttpOptions>(options, info0);
            return properties;
        }

        /// <summary>
        /// Writes the config as a JSON object, and a null config as a JSON null rather than an
        /// empty object. For example, a config whose HttpOptions is null is written as {}, and one
        /// with HttpOptions set is written as {"httpOptions": {...}}, with the inner object
        /// produced by HttpOptionsSerializeHandler.
        /// </summary>
        private void FetchPredictOperationConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.FetchPredictOperationConfig value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __value_HttpOptions = value.HttpOptions;
            // Skipping null here mirrors the WhenWritingNull condition in the property metadata,
            // so the key is absent rather than written as null.
            if (__value_HttpOptions != null)
            {
                writer.WritePropertyName(PropName_httpOptions);
                // The nested value goes straight to its handler rather than through the options. A
                // runtime converter registered for HttpOptions is therefore not consulted on this
                // path.
                HttpOptionsSerializeHandler(writer, __value_HttpOptions);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Resolves the parameters type info through Options.GetTypeInfo on first access and caches
        /// it with ??=, so later reads skip the lookup. Two threads racing on the first access
        /// could both resolve it, and the last assignment wins. The cast assumes the options return
        /// a typed info for this exact type.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.FetchPredictOperationParameters> FetchPredictOperationParameters
        {
            get => _FetchPredictOperationParameters ??= (JsonTypeInfo<global::Google.GenAI.Types.FetchPredictOperationParameters>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.FetchPredictOperationParameters));
        }

        /// <summary>
        /// Builds the FetchPredictOperationParameters metadata in the same way as the config: a
        /// runtime converter if one is registered, otherwise an object creator, the three-property
        /// initializer and a direct writer.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.FetchPredictOperationParameters> Create_FetchPredictOperationParameters(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::Google.GenAI.Types.FetchPredictOperationParameters> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.FetchPredictOperationParameters>(options, out jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.FetchPredictOperationParameters>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.FetchPredictOperationParameters(),
                    PropertyMetadataInitializer = _ => FetchPredictOperationParametersPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FetchPredictOperationParameters).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, global::System.Type.EmptyTypes),
                    SerializeHandler = FetchPredictOperationParametersSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.FetchPredictOperationParameters>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Declares three properties in a fixed order: operationName, resourceName and config. Each
        /// index in properties follows that order, and every property ignores null when writing.
        /// </summary>
        private static JsonPropertyInfo[] FetchPredictOperationParametersPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FetchPredictOperationParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FetchPredictOperationParameters)obj).OperationName,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FetchPredictOperationParameters)obj).OperationName = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OperationName",
                JsonPropertyName = "operationName",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FetchPredictOperationParameters).GetProperty("OperationName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FetchPredictOperationParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FetchPredictOperationParameters)obj).ResourceName,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FetchPredictOperationParameters)obj).ResourceName = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResourceName",
                JsonPropertyName = "resourceName",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FetchPredictOperationParameters).GetProperty("ResourceName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // The config property carries the nested FetchPredictOperationConfig value. Its getter
            // and setter move the object reference only; the contents are read and written by that
            // type's own metadata.
            var info2 = new JsonPropertyInfoValues<global::Google.GenAI.Types.FetchPredictOperationConfig>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FetchPredictOperationParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FetchPredictOperationParameters)obj).Config,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FetchPredictOperationParameters)obj).Config = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Config",
                JsonPropertyName = "config",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FetchPredictOperationParameters).GetProperty("Config", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.FetchPredictOperationConfig), global::System.Type.EmptyTypes, null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.FetchPredictOperationConfig>(options, info2);
            return properties;
        }

        /// <summary>
        /// Writes members in the same order as the property list, skipping each one that is null.
        /// For example, OperationName "op" with ResourceName and Config both null produces
        /// {"operationName":"op"}, and a null parameters object produces null.
        /// </summary>
        private void FetchPredictOperationParametersSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.FetchPredictOperationParameters value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __value_OperationName = value.OperationName;
            if (__value_OperationName != null)
            {
                // WriteString applies the writer's escaping to the value; the key comes from the
                // precomputed PropName_operationName field.
                writer.WriteString(PropName_operationName, __value_OperationName);
            }

            var __value_ResourceName = value.ResourceName;
            if (__value_ResourceName != null)
            {
                writer.WriteString(PropName_resourceName, __value_ResourceName);
            }

            var __value_Config = value.Config;
            if (__value_Config != null)
            {
                writer.WritePropertyName(PropName_config);
                // The config is written by calling its handler directly, so a runtime converter
                // registered for FetchPredictOperationConfig is bypassed here, just as the config
                // handler bypasses one for HttpOptions.
                FetchPredictOperationConfigSerializeHandler(writer, __value_Config);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Caches the File type info in the same way as the parameters property: it is resolved
        /// once through Options.GetTypeInfo and then returned from the cache on later reads.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.File> File
        {
            get => _File ??= (JsonTypeInfo<global::Google.GenAI.Types.File>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.File));
        }

        /// <summary>
        /// File gets no SerializeHandler, unlike the two types above, so writing a File always goes
        /// through the property metadata from FilePropInit.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.File> Create_File(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::Google.GenAI.Types.File> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.File>(options, out jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.File>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.File(),
                    PropertyMetadataInitializer = _ => FilePropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.File).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, global::System.Type.EmptyTypes)
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.File>(options, objectInfo);
                // As with the other types, no type-level number handling is set, so the options'
                // setting applies to File's numeric members.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
