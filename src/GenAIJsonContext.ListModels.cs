/*
 * Supplies System.Text.Json serializer-context metadata and direct writers for the list-models
 * request and response types, plus type metadata for the tuning-jobs list config. Public
 * properties resolve a JsonTypeInfo through Options once and cache it in a field. Create_ methods
 * build object metadata unless the options carry a runtime custom converter for the type. That
 * metadata points at a PropInit method describing each property and at a SerializeHandler that
 * writes JSON straight to a Utf8JsonWriter. The handlers skip null members, which matches the
 * WhenWritingNull setting in the metadata, and pass nested values to other handlers of this
 * context.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the one-entry property table for ListModelsParameters, mapping the C# property
        /// Config to the JSON name config; the metadata-driven paths, such as deserialization, read
        /// and write Config through this table.
        /// </summary>
        [UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Fallback for case when source generation is not used.")]
        [UnconditionalSuppressMessage("ReflectionAnalysis", "IL2026:RequiresUnreferencedCode", Justification = "Fallback for case when source generation is not used.")]
        private static JsonPropertyInfo[] ListModelsParametersPropInit(JsonSerializerOptions options)
        {
            // Getter and Setter cast the untyped object to ListModelsParameters, so they only
            // accept instances of that type; WhenWritingNull makes the metadata path drop a null
            // Config, as the handler below does.
            JsonPropertyInfoValues<global::Google.GenAI.Types.ListModelsConfig?> configInfo = new JsonPropertyInfoValues<global::Google.GenAI.Types.ListModelsConfig?>()
            {
                // AttributeProviderFactory finds the property by the string "Config" and its
                // declared type through reflection, so renaming or retyping the property means
                // changing both here as well.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ListModelsParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ListModelsParameters)obj).Config,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ListModelsParameters)obj).Config = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Config",
                JsonPropertyName = "config",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListModelsParameters).GetProperty("Config", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.ListModelsConfig), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The array size must equal the number of entries; CreatePropertyInfo binds the entry
            // to these options, so converters configured there apply to Config.
            return new JsonPropertyInfo[1]
            {
                JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.ListModelsConfig?>(options, configInfo),
            };
        }

        /// <summary>
        /// Writes a ListModelsParameters directly, without the property metadata; a null instance
        /// becomes the JSON literal null.
        /// </summary>
        private void ListModelsParametersSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.ListModelsParameters? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The pattern only matches a non-null Config; a null Config is left out entirely
            // rather than written as null, so new ListModelsParameters() serializes to {}.
            if (value.Config is { } configValue)
            {
                // Utf8JsonWriter needs a property name before each value inside an object, so the
                // name is written first and the nested handler then writes the value.
                writer.WritePropertyName(PropName_config);
                ListModelsConfigSerializeHandler(writer, configValue);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// The ??= caches the first resolved info in _ListModelsResponse; later reads return that
        /// cached instance without asking Options again.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.ListModelsResponse> ListModelsResponse
        {
            get => _ListModelsResponse ??= (JsonTypeInfo<global::Google.GenAI.Types.ListModelsResponse>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ListModelsResponse));
        }

        private JsonTypeInfo<global::Google.GenAI.Types.ListModelsResponse> Create_ListModelsResponse(JsonSerializerOptions options)
        {
            // When the options hold a runtime custom converter for this type, its type info is
            // returned through jsonTypeInfo and the object metadata below is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ListModelsResponse>(options, out JsonTypeInfo<global::Google.GenAI.Types.ListModelsResponse> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Google.GenAI.Types.ListModelsResponse> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.ListModelsResponse>
                {
                    // Deserialization starts from the parameterless constructor and fills the
                    // empty response through the property setters.
                    ObjectCreator = static () => new global::Google.GenAI.Types.ListModelsResponse(),
                    PropertyMetadataInitializer = _ => ListModelsResponsePropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListModelsResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ListModelsResponseSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.ListModelsResponse>(options, objectInfo);
                // A null NumberHandling leaves number handling to what the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so a converter-backed info also records this context as its
            // resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the three-entry property table for ListModelsResponse: sdkHttpResponse,
        /// nextPageToken and models, each ignored when null on write.
        /// </summary>
        [UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Fallback for case when source generation is not used.")]
        [UnconditionalSuppressMessage("ReflectionAnalysis", "IL2026:RequiresUnreferencedCode", Justification = "Fallback for case when source generation is not used.")]
        private static JsonPropertyInfo[] ListModelsResponsePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfoValues<global::Google.GenAI.Types.HttpResponse?> sdkHttpResponseInfo = new JsonPropertyInfoValues<global::Google.GenAI.Types.HttpResponse?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ListModelsResponse),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ListModelsResponse)obj).SdkHttpResponse,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ListModelsResponse)obj).SdkHttpResponse = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SdkHttpResponse",
                JsonPropertyName = "sdkHttpResponse",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListModelsResponse).GetProperty("SdkHttpResponse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.HttpResponse), global::System.Array.Empty<global::System.Type>(), null),
            };

            // NextPageToken is a plain nullable string, so no nested handler is involved and the
            // default string handling applies.
            JsonPropertyInfoValues<string?> nextPageTokenInfo = new JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ListModelsResponse),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ListModelsResponse)obj).NextPageToken,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ListModelsResponse)obj).NextPageToken = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NextPageToken",
                JsonPropertyName = "nextPageToken",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListModelsResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Models is typed as List<Model>; its elements go through whatever metadata or
            // converter the options give List<Model>.
            JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.Model>?> modelsInfo = new JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.Model>?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ListModelsResponse),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ListModelsResponse)obj).Models,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ListModelsResponse)obj).Models = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Models",
                JsonPropertyName = "models",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListModelsResponse).GetProperty("Models", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.Model>), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The entry order is the property order for metadata-based writing, and the direct
            // handler below writes the same order.
            return new JsonPropertyInfo[3]
            {
                JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.HttpResponse?>(options, sdkHttpResponseInfo),
                JsonMetadataServices.CreatePropertyInfo<string?>(options, nextPageTokenInfo),
                JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.Model>?>(options, modelsInfo),
            };
        }

        /// <summary>
        /// Writes a ListModelsResponse field by field; each member is emitted only when it is
        /// non-null.
        /// </summary>
        private void ListModelsResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.ListModelsResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Example: a response with only NextPageToken set to "abc" produces
            // {"nextPageToken":"abc"}, with no sdkHttpResponse or models keys.
            if (value.SdkHttpResponse is { } sdkHttpResponseValue)
            {
                writer.WritePropertyName(PropName_sdkHttpResponse);
                HttpResponseSerializeHandler(writer, sdkHttpResponseValue);
            }
            if (value.NextPageToken is { } nextPageTokenValue)
            {
                // WriteString emits name and value in one call; an empty token is non-null, so it
                // is still written as "".
                writer.WriteString(PropName_nextPageToken, nextPageTokenValue);
            }
            // A non-null but empty list is still written, unlike a null one, which is omitted.
            if (value.Models is { } modelsValue)
            {
                writer.WritePropertyName(PropName_models);
                // The list goes to ListModelSerializeHandler, so the element format is defined
                // there.
                ListModelSerializeHandler(writer, modelsValue);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Same lazy, cached lookup as ListModelsResponse, stored in _ListTuningJobsConfig.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.ListTuningJobsConfig> ListTuningJobsConfig
        {
            get => _ListTuningJobsConfig ??= (JsonTypeInfo<global::Google.GenAI.Types.ListTuningJobsConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ListTuningJobsConfig));
        }

        private JsonTypeInfo<global::Google.GenAI.Types.ListTuningJobsConfig> Create_ListTuningJobsConfig(JsonSerializerOptions options)
        {
            // Same flow as Create_ListModelsResponse: a runtime custom converter wins, otherwise
            // metadata is built from the parameterless constructor, ListTuningJobsConfigPropInit
            // and ListTuningJobsConfigSerializeHandler.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ListTuningJobsConfig>(options, out JsonTypeInfo<global::Google.GenAI.Types.ListTuningJobsConfig> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Google.GenAI.Types.ListTuningJobsConfig> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.ListTuningJobsConfig>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.ListTuningJobsConfig(),
                    PropertyMetadataInitializer = _ => ListTuningJobsConfigPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListTuningJobsConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ListTuningJobsConfigSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.ListTuningJobsConfig>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the resolver that produced the info, whichever branch built
            // it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
