/*
 * Declares a System.Text.Json source-generation context that gives the serializer compile-time
 * metadata for the request parameters, responses, live-session messages and configuration types
 * sent to and from the API. The class body is empty because the JSON source generator fills in the
 * partial class from the attributes. It produces one type-info property per listed type, plus the
 * shared options below. Callers pass this context, or one of its type-info properties, to
 * JsonSerializer so that reading and writing these types does not need runtime reflection over
 * their members.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using Google.GenAI.Types;
using System.Collections.Generic;


namespace Google.GenAI
{
    using static Google.GenAI.Types.HttpOptionsSerializer;
    using static Google.GenAI.Types.HttpResponseSerializer;
    using static Google.GenAI.Types.LongRunningOperationSerializer;
    using static Google.GenAI.Types.SchemaSerializer;
    using static Common.ListHelperMethods;
    using static Common.RequestHelperMethods;
    using static Common.TransfomersUtils;
    using static Common.ApiClientUtils;
    using static Common.ResponseStreamHelper;
    using static Types.ApiSpec;
    // These options apply to every type registered on this context. Property names are written in
    // camelCase unless a member carries its own JsonPropertyName. Properties whose value is null
    // are left out of the written JSON, so an unset optional field is sent as absent rather than
    // as an explicit null. Output is indented. Metadata exists only for the exact types listed. A
    // closed generic such as List<Content> needs its own entry, separate from Content. A new model
    // type that must be serialized through this context also has to be added here.
    [JsonSourceGenerationOptions(
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        WriteIndented = true)]
    [JsonSerializable(typeof(BatchJob))]
    [JsonSerializable(typeof(Blob))]
    [JsonSerializable(typeof(CachedContent))]
    [JsonSerializable(typeof(CancelBatchJobParameters))]
    [JsonSerializable(typeof(CancelTuningJobParameters))]
    [JsonSerializable(typeof(CancelTuningJobResponse))]
    [JsonSerializable(typeof(ComputeTokensParameters))]
    [JsonSerializable(typeof(ComputeTokensResponse))]
    [JsonSerializable(typeof(Content))]
    [JsonSerializable(typeof(CountTokensParameters))]
    [JsonSerializable(typeof(CountTokensResponse))]
    [JsonSerializable(typeof(CreateBatchJobParameters))]
    [JsonSerializable(typeof(CreateCachedContentParameters))]
    [JsonSerializable(typeof(CreateEmbeddingsBatchJobParameters))]
    [JsonSerializable(typeof(CreateFileParameters))]
    [JsonSerializable(typeof(CreateFileResponse))]
    [JsonSerializable(typeof(CreateTuningJobParametersPrivate))]
    [JsonSerializable(typeof(DeleteBatchJobParameters))]
    [JsonSerializable(typeof(DeleteCachedContentParameters))]
    [JsonSerializable(typeof(DeleteCachedContentResponse))]
    [JsonSerializable(typeof(DeleteFileParameters))]
    [JsonSerializable(typeof(DeleteFileResponse))]
    [JsonSerializable(typeof(DeleteModelParameters))]
    [JsonSerializable(typeof(DeleteModelResponse))]
    [JsonSerializable(typeof(DeleteResourceJob))]
    [JsonSerializable(typeof(EditImageParameters))]
    [JsonSerializable(typeof(EditImageResponse))]
    [JsonSerializable(typeof(EmbedContentParametersPrivate))]
    [JsonSerializable(typeof(EmbedContentResponse))]
    [JsonSerializable(typeof(FetchPredictOperationParameters))]
    [JsonSerializable(typeof(GenerateContentParameters))]
    [JsonSerializable(typeof(GenerateContentResponse))]
    [JsonSerializable(typeof(GenerateImagesParameters))]
    [JsonSerializable(typeof(GenerateImagesResponse))]
    [JsonSerializable(typeof(GenerateVideosOperation))]
    [JsonSerializable(typeof(GenerateVideosParameters))]
    [JsonSerializable(typeof(GenerateVideosResponse))]
    [JsonSerializable(typeof(GetBatchJobParameters))]
    [JsonSerializable(typeof(GetCachedContentParameters))]
    [JsonSerializable(typeof(GetFileParameters))]
    [JsonSerializable(typeof(GetModelParameters))]
    [JsonSerializable(typeof(GetOperationParameters))]
    [JsonSerializable(typeof(GetTuningJobParameters))]
    [JsonSerializable(typeof(InternalRegisterFilesParameters))]
    [JsonSerializable(typeof(ListBatchJobsResponse))]
    [JsonSerializable(typeof(ListCachedContentsParameters))]
    [JsonSerializable(typeof(ListCachedContentsResponse))]
    [JsonSerializable(typeof(ListFilesParameters))]
    [JsonSerializable(typeof(ListFilesResponse))]
    [JsonSerializable(typeof(ListModelsParameters))]
    [JsonSerializable(typeof(ListModelsResponse))]
    [JsonSerializable(typeof(ListTuningJobsParameters))]
    [JsonSerializable(typeof(ListTuningJobsResponse))]
    [JsonSerializable(typeof(LiveClientContent))]
    [JsonSerializable(typeof(LiveClientMessage))]
    [JsonSerializable(typeof(LiveClientRealtimeInput))]
    [JsonSerializable(typeof(LiveClientSetup))]
    [JsonSerializable(typeof(LiveClientToolResponse))]
    [JsonSerializable(typeof(LiveConnectConfig))]
    [JsonSerializable(typeof(LiveConnectParameters))]
    [JsonSerializable(typeof(LiveSendClientContentParameters))]
    [JsonSerializable(typeof(LiveSendRealtimeInputParameters))]
    [JsonSerializable(typeof(LiveSendToolResponseParameters))]
    [JsonSerializable(typeof(LiveServerContent))]
    [JsonSerializable(typeof(LiveServerGoAway))]
    [JsonSerializable(typeof(LiveServerMessage))]
    [JsonSerializable(typeof(LiveServerSessionResumptionUpdate))]
    [JsonSerializable(typeof(LiveServerSetupComplete))]
    [JsonSerializable(typeof(LiveServerToolCall))]
    [JsonSerializable(typeof(LiveServerToolCallCancellation))]
    [JsonSerializable(typeof(Model))]
    [JsonSerializable(typeof(RealtimeInputConfig))]
    [JsonSerializable(typeof(RecontextImageParameters))]
    [JsonSerializable(typeof(RecontextImageResponse))]
    [JsonSerializable(typeof(RegisterFilesResponse))]
    [JsonSerializable(typeof(Schema))]
    [JsonSerializable(typeof(SegmentImageParameters))]
    [JsonSerializable(typeof(SegmentImageResponse))]
    [JsonSerializable(typeof(SpeechConfig))]
    [JsonSerializable(typeof(Tool))]
    [JsonSerializable(typeof(TuningJob))]
    [JsonSerializable(typeof(TuningOperation))]
    [JsonSerializable(typeof(UpdateCachedContentParameters))]
    [JsonSerializable(typeof(UpdateModelParameters))]
    [JsonSerializable(typeof(UpscaleImageAPIParameters))]
    [JsonSerializable(typeof(UpscaleImageResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.File))]
    [JsonSerializable(typeof(List<Content>))]
    [JsonSerializable(typeof(List<Tool>))]
    [JsonSerializable(typeof(CreateAuthTokenConfig))]
    [JsonSerializable(typeof(AuthToken))]
    [JsonSerializable(typeof(GenerationConfigThinkingConfig))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(Dictionary<string, object>))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(JsonObject))]
    [JsonSerializable(typeof(JsonArray))]
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
    }
}
