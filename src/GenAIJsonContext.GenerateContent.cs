/*
 * Supplies System.Text.Json source-generated metadata for the content-generation request and
 * response types inside the shared GenAIJsonContext. The attribute list declares the root types
 * the context can serialize. For GenerateContentParameters and GenerateContentResponse, a lazily
 * cached public property asks the context's options for the type info. A Create_ method builds
 * that info, either from a runtime custom converter or from generated object metadata: a creator,
 * a property initializer and a fast-path serialize handler. For the parameters, the serialize
 * handler writes model, contents and config directly, passing nested values to other handlers and
 * type infos of the same context.
 */
#nullable disable
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS8597 // Thrown value may be null.
#pragma warning disable CS8603 // Possible null reference return.
#pragma warning disable CS8618 // Non-nullable field is uninitialized.
#pragma warning disable CS9264 // Non-nullable property is uninitialized. Consider declaring as nullable.
#pragma warning disable SYSLIB1220 // Type is not supported for serialization or deserialization
#pragma warning disable SYSLIB1221 // Serialization and deserialization of 'System.Type' instances is not supported.

namespace Google.GenAI
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using T = global::Google.GenAI.Types;
    // Each JsonSerializable attribute registers a root type for the source generator. Types
    // reachable from these roots, such as GenerateContentConfig through
    // GenerateContentParameters.Config, get metadata as well. The string, bool, Dictionary<string,
    // object> and JsonNode/JsonObject/JsonArray entries let loosely typed payloads go through the
    // same context.
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.BatchJob))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.Blob))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CachedContent))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CancelBatchJobParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CancelTuningJobParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CancelTuningJobResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.ComputeTokensParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.ComputeTokensResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.Content))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CountTokensParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CountTokensResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CreateBatchJobParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CreateCachedContentParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CreateEmbeddingsBatchJobParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CreateFileParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CreateFileResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CreateTuningJobParametersPrivate))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.DeleteBatchJobParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.DeleteCachedContentParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.DeleteCachedContentResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.DeleteFileParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.DeleteFileResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.DeleteModelParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.DeleteModelResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.DeleteResourceJob))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.EditImageParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.EditImageResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.EmbedContentParametersPrivate))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.EmbedContentResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.FetchPredictOperationParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GenerateContentParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GenerateContentResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GenerateImagesParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GenerateImagesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GenerateVideosOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GenerateVideosParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GenerateVideosResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GetBatchJobParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GetCachedContentParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GetFileParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GetModelParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GetOperationParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GetTuningJobParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.InternalRegisterFilesParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.ListBatchJobsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.ListCachedContentsParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.ListCachedContentsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.ListFilesParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.ListFilesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.ListModelsParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.ListModelsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.ListTuningJobsParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.ListTuningJobsResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveClientContent))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveClientMessage))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveClientRealtimeInput))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveClientSetup))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveClientToolResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveConnectConfig))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveConnectParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveSendClientContentParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveSendRealtimeInputParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveSendToolResponseParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveServerContent))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveServerGoAway))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveServerMessage))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveServerSessionResumptionUpdate))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveServerSetupComplete))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveServerToolCall))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.LiveServerToolCallCancellation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.Model))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.RealtimeInputConfig))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.RecontextImageParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.RecontextImageResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.RegisterFilesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.Schema))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.SegmentImageParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.SegmentImageResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.SpeechConfig))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.Tool))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.TuningJob))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.TuningOperation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.UpdateCachedContentParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.UpdateModelParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.UpscaleImageAPIParameters))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.UpscaleImageResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.File))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<T.Content>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<T.Tool>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.CreateAuthTokenConfig))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.AuthToken))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(T.GenerationConfigThinkingConfig))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(string))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(bool))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonObject))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonArray))]
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        // Lazily caches the type info in _GenerateContentParameters on first access. The ??= is
        // not locked, so two threads can both resolve on first use; the last assignment is the one
        // kept.
        public JsonTypeInfo<T.GenerateContentParameters> GenerateContentParameters
        {
            // GetTypeInfo returns the non-generic JsonTypeInfo, so the cast to the generic form is
            // needed. It succeeds because the info is created for exactly this type.
            get => _GenerateContentParameters ??= (JsonTypeInfo<T.GenerateContentParameters>)Options.GetTypeInfo(typeof(T.GenerateContentParameters));
        }
        // Builds the metadata the resolver returns for GenerateContentParameters. Whichever branch
        // runs, the result is stamped with this context as its originating resolver.
        private JsonTypeInfo<T.GenerateContentParameters> Create_GenerateContentParameters(JsonSerializerOptions options)
        {
            // When this helper returns true, jsonTypeInfo comes from it and the generated object
            // metadata below is skipped entirely. In that case neither PropInit nor the fast-path
            // handler is used for this type.
            if (!TryGetTypeInfoForRuntimeCustomConverter<T.GenerateContentParameters>(options, out JsonTypeInfo<T.GenerateContentParameters> jsonTypeInfo))
            {
                // Deserialization uses the parameterless constructor and then the property
                // setters, since no parameterized-constructor creator is given. The property
                // initializer ignores its argument and uses the captured options. The constructor
                // attribute provider uses reflection only when something asks for constructor
                // attributes.
                JsonObjectInfoValues<T.GenerateContentParameters> objectInfo = new JsonObjectInfoValues<T.GenerateContentParameters>
                {
                    ObjectCreator = () => new T.GenerateContentParameters(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GenerateContentParametersPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(T.GenerateContentParameters).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = GenerateContentParametersSerializeHandler
                };

                // Combines the creator, property initializer and serialize handler into one object
                // type info bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null means this type sets no number-handling override of its own, so the
                // options-level setting applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so even a converter-derived info is reported as coming from
            // this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // Returns property metadata in a fixed order: model, contents, config. The array size of 3
        // must match the number of entries filled below; adding a property means growing the array
        // and adding a slot.
        private static JsonPropertyInfo[] GenerateContentParametersPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            // Maps the CLR property Model to the JSON name "model". The static getter and setter
            // cast the boxed object to GenerateContentParameters, so they avoid reflection at run
            // time. WhenWritingNull omits the property when Model is null, but a null in input
            // still deserializes.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(T.GenerateContentParameters),
                Converter = null,
                Getter = static (obj) => ((T.GenerateContentParameters)obj).Model,
                Setter = static (obj, value) => ((T.GenerateContentParameters)obj).Model = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Model",
                JsonPropertyName = "model",
                AttributeProviderFactory = () => typeof(T.GenerateContentParameters).GetProperty("Model", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            // Each property info is created against the same options, so naming and converter
            // settings from the options apply consistently.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Contents is a List<T.Content> named "contents". A null list is skipped on write, but
            // an empty list is not null and is still written.
            var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.List<T.Content>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(T.GenerateContentParameters),
                Converter = null,
                Getter = static (obj) => ((T.GenerateContentParameters)obj).Contents,
                Setter = static (obj, value) => ((T.GenerateContentParameters)obj).Contents = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Contents",
                JsonPropertyName = "contents",
                AttributeProviderFactory = () => typeof(T.GenerateContentParameters).GetProperty("Contents", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.List<T.Content>), global::System.Type.EmptyTypes, modifiers: null),
            };
            // The list type is registered as a root above, so its element metadata resolves
            // through this context.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<T.Content>>(options, info1);
            // Config maps to "config" and follows the same skip-on-null rule. Its nested shape
            // comes from GenerateContentConfig's own metadata, not from this initializer.
            var info2 = new JsonPropertyInfoValues<T.GenerateContentConfig>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(T.GenerateContentParameters),
                Converter = null,
                Getter = static (obj) => ((T.GenerateContentParameters)obj).Config,
                Setter = static (obj, value) => ((T.GenerateContentParameters)obj).Config = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Config",
                JsonPropertyName = "config",
                AttributeProviderFactory = () => typeof(T.GenerateContentParameters).GetProperty("Config", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(T.GenerateContentConfig), global::System.Type.EmptyTypes, modifiers: null),
            };
            // Slot 2 completes the array; any slot left unset would remain null in the returned
            // array.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<T.GenerateContentConfig>(options, info2);
            return properties;
        }
        // Fast-path writer for GenerateContentParameters. When the serializer uses it, the
        // property metadata is not consulted. Any change to names, order or ignore rules in
        // GenerateContentParametersPropInit must therefore also be made here, or the two paths
        // will produce different JSON.
        private void GenerateContentParametersSerializeHandler(Utf8JsonWriter writer, T.GenerateContentParameters value)
        {
            // A null instance becomes the JSON literal null rather than an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Properties are written in the same order as the metadata array. For example, Model =
            // "m" with null Contents and null Config writes {"model":"m"}.
            writer.WriteStartObject();
            // The value is read once into a local, so the null test and the write use the same
            // value.
            string model = value.Model;
            if (model != null)
            {
                // Written only when non-null, which matches the WhenWritingNull rule on info0.
                writer.WriteString(PropName_model, model);
            }

            // Contents goes to ListContentSerializeHandler directly instead of through
            // JsonSerializer, so it stays on the generated fast path.
            global::System.Collections.Generic.List<T.Content> contents = value.Contents;
            if (contents != null)
            {
                // The property name must be written before the nested list, because the list
                // handler writes only the value.
                writer.WritePropertyName(PropName_contents);
                ListContentSerializeHandler(writer, contents);
            }

            T.GenerateContentConfig config = value.Config;
            // The object cast forces a plain reference comparison, so any equality operator
            // defined on GenerateContentConfig does not take part in the null check.
            if ((object)config != null)
            {
                writer.WritePropertyName(PropName_config);
                // Config is serialized through the context's GenerateContentConfig type info.
                // Whatever converter or metadata that info carries is honoured, rather than being
                // inlined here.
                JsonSerializer.Serialize(writer, config, GenerateContentConfig);
            }

            // Closes the object that was opened above; each non-null path writes exactly one start
            // and one end.
            writer.WriteEndObject();
        }
        // Follows the same lazy, unlocked caching pattern as the parameters property, stored in
        // _GenerateContentResponse.
        public JsonTypeInfo<T.GenerateContentResponse> GenerateContentResponse
        {
            // The cast relies on the options returning the info created for
            // GenerateContentResponse.
            get => _GenerateContentResponse ??= (JsonTypeInfo<T.GenerateContentResponse>)Options.GetTypeInfo(typeof(T.GenerateContentResponse));
        }
        // Builds response metadata the same way as Create_GenerateContentParameters. It uses
        // GenerateContentResponsePropInit and GenerateContentResponseSerializeHandler for the
        // property list and the fast-path writer.
        private JsonTypeInfo<T.GenerateContentResponse> Create_GenerateContentResponse(JsonSerializerOptions options)
        {
            // A runtime custom converter for the response type takes precedence, and the generated
            // object metadata is then not built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<T.GenerateContentResponse>(options, out JsonTypeInfo<T.GenerateContentResponse> jsonTypeInfo))
            {
                // The response is created with its parameterless constructor and filled through
                // property setters. The constructor attribute lookup is reflection-based and
                // deferred until it is requested.
                JsonObjectInfoValues<T.GenerateContentResponse> objectInfo = new JsonObjectInfoValues<T.GenerateContentResponse>
                {
                    ObjectCreator = () => new T.GenerateContentResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GenerateContentResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(T.GenerateContentResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = GenerateContentResponseSerializeHandler
                };

                // Binds the response metadata to the given options, the same as for the
                // parameters.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // No type-level number-handling override is set, so the options-level setting
                // applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks the result as coming from this context on both branches before it is returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
