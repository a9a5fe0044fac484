/*
 * Supplies System.Text.Json serialization metadata for ListBatchJobsResponse, plus the accessor
 * and factory for ListCachedContentsConfig, inside the GenAIJsonContext partial class. Each
 * Create_ method returns type info from TryGetTypeInfoForRuntimeCustomConverter when that call
 * succeeds, and otherwise builds object metadata from a parameterless constructor, a property
 * initializer and a serialize handler. The property initializer runs only when the serializer asks
 * for property metadata and yields getters, setters and camelCase JSON names for the three
 * response properties. The serialize handler writes the object straight to a Utf8JsonWriter using
 * the PropName_ fields and nested handlers, skipping null members.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI;

// Each JsonSerializable attribute registers a root type with this context; List<Content>,
// List<Tool>, string, bool, Dictionary<string, object> and the JsonNode family are listed so those
// shapes can also be serialized as top-level values through the context.
[JsonSerializable(typeof(Types.BatchJob))]
[JsonSerializable(typeof(Types.Blob))]
[JsonSerializable(typeof(Types.CachedContent))]
[JsonSerializable(typeof(Types.CancelBatchJobParameters))]
[JsonSerializable(typeof(Types.CancelTuningJobParameters))]
[JsonSerializable(typeof(Types.CancelTuningJobResponse))]
[JsonSerializable(typeof(Types.ComputeTokensParameters))]
[JsonSerializable(typeof(Types.ComputeTokensResponse))]
[JsonSerializable(typeof(Types.Content))]
[JsonSerializable(typeof(Types.CountTokensParameters))]
[JsonSerializable(typeof(Types.CountTokensResponse))]
[JsonSerializable(typeof(Types.CreateBatchJobParameters))]
[JsonSerializable(typeof(Types.CreateCachedContentParameters))]
[JsonSerializable(typeof(Types.CreateEmbeddingsBatchJobParameters))]
[JsonSerializable(typeof(Types.CreateFileParameters))]
[JsonSerializable(typeof(Types.CreateFileResponse))]
[JsonSerializable(typeof(Types.CreateTuningJobParametersPrivate))]
[JsonSerializable(typeof(Types.DeleteBatchJobParameters))]
[JsonSerializable(typeof(Types.DeleteCachedContentParameters))]
[JsonSerializable(typeof(Types.DeleteCachedContentResponse))]
[JsonSerializable(typeof(Types.DeleteFileParameters))]
[JsonSerializable(typeof(Types.DeleteFileResponse))]
[JsonSerializable(typeof(Types.DeleteModelParameters))]
[JsonSerializable(typeof(Types.DeleteModelResponse))]
[JsonSerializable(typeof(Types.DeleteResourceJob))]
[JsonSerializable(typeof(Types.EditImageParameters))]
[JsonSerializable(typeof(Types.EditImageResponse))]
[JsonSerializable(typeof(Types.EmbedContentParametersPrivate))]
[JsonSerializable(typeof(Types.EmbedContentResponse))]
[JsonSerializable(typeof(Types.FetchPredictOperationParameters))]
[JsonSerializable(typeof(Types.GenerateContentParameters))]
[JsonSerializable(typeof(Types.GenerateContentResponse))]
[JsonSerializable(typeof(Types.GenerateImagesParameters))]
[JsonSerializable(typeof(Types.GenerateImagesResponse))]
[JsonSerializable(typeof(Types.GenerateVideosOperation))]
[JsonSerializable(typeof(Types.GenerateVideosParameters))]
[JsonSerializable(typeof(Types.GenerateVideosResponse))]
[JsonSerializable(typeof(Types.GetBatchJobParameters))]
[JsonSerializable(typeof(Types.GetCachedContentParameters))]
[JsonSerializable(typeof(Types.GetFileParameters))]
[JsonSerializable(typeof(Types.GetModelParameters))]
[JsonSerializable(typeof(Types.GetOperationParameters))]
[JsonSerializable(typeof(Types.GetTuningJobParameters))]
[JsonSerializable(typeof(Types.InternalRegisterFilesParameters))]
[JsonSerializable(typeof(Types.ListBatchJobsResponse))]
[JsonSerializable(typeof(Types.ListCachedContentsParameters))]
[JsonSerializable(typeof(Types.ListCachedContentsResponse))]
[JsonSerializable(typeof(Types.ListFilesParameters))]
[JsonSerializable(typeof(Types.ListFilesResponse))]
[JsonSerializable(typeof(Types.ListModelsParameters))]
[JsonSerializable(typeof(Types.ListModelsResponse))]
[JsonSerializable(typeof(Types.ListTuningJobsParameters))]
[JsonSerializable(typeof(Types.ListTuningJobsResponse))]
[JsonSerializable(typeof(Types.LiveClientContent))]
[JsonSerializable(typeof(Types.LiveClientMessage))]
[JsonSerializable(typeof(Types.LiveClientRealtimeInput))]
[JsonSerializable(typeof(Types.LiveClientSetup))]
[JsonSerializable(typeof(Types.LiveClientToolResponse))]
[JsonSerializable(typeof(Types.LiveConnectConfig))]
[JsonSerializable(typeof(Types.LiveConnectParameters))]
[JsonSerializable(typeof(Types.LiveSendClientContentParameters))]
[JsonSerializable(typeof(Types.LiveSendRealtimeInputParameters))]
[JsonSerializable(typeof(Types.LiveSendToolResponseParameters))]
[JsonSerializable(typeof(Types.LiveServerContent))]
[JsonSerializable(typeof(Types.LiveServerGoAway))]
[JsonSerializable(typeof(Types.LiveServerMessage))]
[JsonSerializable(typeof(Types.LiveServerSessionResumptionUpdate))]
[JsonSerializable(typeof(Types.LiveServerSetupComplete))]
[JsonSerializable(typeof(Types.LiveServerToolCall))]
[JsonSerializable(typeof(Types.LiveServerToolCallCancellation))]
[JsonSerializable(typeof(Types.Model))]
[JsonSerializable(typeof(Types.RealtimeInputConfig))]
[JsonSerializable(typeof(Types.RecontextImageParameters))]
[JsonSerializable(typeof(Types.RecontextImageResponse))]
[JsonSerializable(typeof(Types.RegisterFilesResponse))]
[JsonSerializable(typeof(Types.Schema))]
[JsonSerializable(typeof(Types.SegmentImageParameters))]
[JsonSerializable(typeof(Types.SegmentImageResponse))]
[JsonSerializable(typeof(Types.SpeechConfig))]
[JsonSerializable(typeof(Types.Tool))]
[JsonSerializable(typeof(Types.TuningJob))]
[JsonSerializable(typeof(Types.TuningOperation))]
[JsonSerializable(typeof(Types.UpdateCachedContentParameters))]
[JsonSerializable(typeof(Types.UpdateModelParameters))]
[JsonSerializable(typeof(Types.UpscaleImageAPIParameters))]
[JsonSerializable(typeof(Types.UpscaleImageResponse))]
[JsonSerializable(typeof(Types.File))]
[JsonSerializable(typeof(List<Types.Content>))]
[JsonSerializable(typeof(List<Types.Tool>))]
[JsonSerializable(typeof(Types.CreateAuthTokenConfig))]
[JsonSerializable(typeof(Types.AuthToken))]
[JsonSerializable(typeof(Types.GenerationConfigThinkingConfig))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(Dictionary<string, object>))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(JsonObject))]
[JsonSerializable(typeof(JsonArray))]
internal partial class GenAIJsonContext : JsonSerializerContext
{
    // Builds the JsonTypeInfo for ListBatchJobsResponse; the serializer calls factories like this
    // when the type's metadata is first requested for a given options instance.
    private JsonTypeInfo<Types.ListBatchJobsResponse> Create_ListBatchJobsResponse(JsonSerializerOptions options)
    {
        // When this call succeeds, jsonTypeInfo comes from it and none of the object metadata
        // below is built, so the property initializer and serialize handler in this file are
        // bypassed for this type.
        if (!TryGetTypeInfoForRuntimeCustomConverter<Types.ListBatchJobsResponse>(options, out JsonTypeInfo<Types.ListBatchJobsResponse> jsonTypeInfo))
        {
            // No parameterized-constructor metadata is given, so deserialization creates an empty
            // instance with the parameterless constructor and then fills it through the property
            // setters. The property initializer lambda ignores its argument and uses the captured
            // options, building the property array only on demand.
            JsonObjectInfoValues<Types.ListBatchJobsResponse> objectInfo = new JsonObjectInfoValues<Types.ListBatchJobsResponse>
            {
                ObjectCreator = static () => new Types.ListBatchJobsResponse(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ListBatchJobsResponsePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(Types.ListBatchJobsResponse).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
                SerializeHandler = ListBatchJobsResponseSerializeHandler,
            };
            // CreateObjectInfo combines the options with the values above; the property array is
            // not built at this point.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // A null NumberHandling on the type info means the number handling configured on the
            // options applies to this type.
            jsonTypeInfo.NumberHandling = null;
        }
        // Set on both branches, so even converter-backed type info reports this context as the
        // resolver that produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    // Returns the three property descriptors in a fixed order: SdkHttpResponse, NextPageToken,
    // BatchJobs. Each getter and setter casts the boxed object to ListBatchJobsResponse, so they
    // must only be called with that type. WhenWritingNull keeps a null property out of the output
    // on the metadata-driven path, matching the null checks in the serialize handler.
    private static JsonPropertyInfo[] ListBatchJobsResponsePropInit(JsonSerializerOptions options)
    {
        // The array length must equal the number of descriptors filled in below; adding a property
        // means raising this count and adding another index.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[3];
        // Maps the CLR property SdkHttpResponse to the JSON name sdkHttpResponse.
        // AttributeProviderFactory finds the property by reflection only when its attributes are
        // requested, matching on name and on declared type HttpResponse.
        var info0 = new JsonPropertyInfoValues<Types.HttpResponse?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Types.ListBatchJobsResponse),
            Converter = null,
            Getter = static obj => ((Types.ListBatchJobsResponse)obj).SdkHttpResponse,
            Setter = static (obj, value) => ((Types.ListBatchJobsResponse)obj).SdkHttpResponse = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SdkHttpResponse",
            JsonPropertyName = "sdkHttpResponse",
            AttributeProviderFactory = static () => typeof(Types.ListBatchJobsResponse).GetProperty("SdkHttpResponse", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Types.HttpResponse), System.Array.Empty<System.Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // NextPageToken is read and written as the JSON string nextPageToken; with no converter
        // given, the default string handling from the options applies.
        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Types.ListBatchJobsResponse),
            Converter = null,
            Getter = static obj => ((Types.ListBatchJobsResponse)obj).NextPageToken,
            Setter = static (obj, value) => ((Types.ListBatchJobsResponse)obj).NextPageToken = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "NextPageToken",
            JsonPropertyName = "nextPageToken",
            AttributeProviderFactory = static () => typeof(Types.ListBatchJobsResponse).GetProperty("NextPageToken", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // BatchJobs maps to the JSON array batchJobs of BatchJob objects; the reflection lookup
        // matches the declared type List<BatchJob> exactly.
        var info2 = new JsonPropertyInfoValues<List<Types.BatchJob>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Types.ListBatchJobsResponse),
            Converter = null,
            Getter = static obj => ((Types.ListBatchJobsResponse)obj).BatchJobs,
            Setter = static (obj, value) => ((Types.ListBatchJobsResponse)obj).BatchJobs = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BatchJobs",
            JsonPropertyName = "batchJobs",
            AttributeProviderFactory = static () => typeof(Types.ListBatchJobsResponse).GetProperty("BatchJobs", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(List<Types.BatchJob>), System.Array.Empty<System.Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        return properties;
    }

    // Writes ListBatchJobsResponse directly, without walking property metadata, in the same
    // property order as ListBatchJobsResponsePropInit. For example, an instance with NextPageToken
    // "abc" and the other two properties null produces {"nextPageToken":"abc"}, and an instance
    // with all three null produces {}.
    private void ListBatchJobsResponseSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Types.ListBatchJobsResponse? value)
    {
        // A null instance becomes the JSON literal null rather than an empty object.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Each property is read once into a local, so the getter runs only once per write.
        Types.HttpResponse? sdkHttpResponse = value.SdkHttpResponse;
        if (sdkHttpResponse != null)
        {
            writer.WritePropertyName(PropName_sdkHttpResponse);
            // The nested response object is written by HttpResponseSerializeHandler on the same
            // writer, so it appears inline as the value of sdkHttpResponse.
            HttpResponseSerializeHandler(writer, sdkHttpResponse);
        }

        string? nextPageToken = value.NextPageToken;
        if (nextPageToken != null)
        {
            // WriteString writes the name and the escaped string value in one call; an empty token
            // is still written, because only null is skipped.
            writer.WriteString(PropName_nextPageToken, nextPageToken);
        }

        // A non-null but empty list still reaches ListBatchJobSerializeHandler; only a null list
        // leaves batchJobs out.
        List<Types.BatchJob>? batchJobs = value.BatchJobs;
        if (batchJobs != null)
        {
            writer.WritePropertyName(PropName_batchJobs);
            ListBatchJobSerializeHandler(writer, batchJobs);
        }

        // Closes the object opened above; every path past the null check opens and closes exactly
        // one object.
        writer.WriteEndObject();
    }

    // Fetches the type info from Options on first access and stores it in
    // _ListCachedContentsConfig, so later reads skip the lookup. The cast requires Options to
    // return a JsonTypeInfo<ListCachedContentsConfig> for this type.
    public JsonTypeInfo<Types.ListCachedContentsConfig> ListCachedContentsConfig => _ListCachedContentsConfig ?? (_ListCachedContentsConfig = (JsonTypeInfo<Types.ListCachedContentsConfig>)Options.GetTypeInfo(typeof(Types.ListCachedContentsConfig))!);

    // Follows the same steps as Create_ListBatchJobsResponse. The converter check comes first,
    // object metadata is built from the parameterless constructor,
    // ListCachedContentsConfigPropInit and ListCachedContentsConfigSerializeHandler, and the
    // resolver is set on both branches.
    private JsonTypeInfo<Types.ListCachedContentsConfig> Create_ListCachedContentsConfig(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Types.ListCachedContentsConfig>(options, out JsonTypeInfo<Types.ListCachedContentsConfig> jsonTypeInfo))
        {
            JsonObjectInfoValues<Types.ListCachedContentsConfig> objectInfo = new JsonObjectInfoValues<Types.ListCachedContentsConfig>
            {
                ObjectCreator = static () => new Types.ListCachedContentsConfig(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ListCachedContentsConfigPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(Types.ListCachedContentsConfig).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
                SerializeHandler = ListCachedContentsConfigSerializeHandler,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Leaves number handling to the options, as for ListBatchJobsResponse.
            jsonTypeInfo.NumberHandling = null;
        }
        // Ties the returned info to this context regardless of which branch produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
