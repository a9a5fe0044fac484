/*
 * Declares a compile-time JSON serialization context built on the System.Text.Json source
 * generator, so the request, response and live-session message types below can be converted to and
 * from JSON without reflection-based metadata discovery. The class is partial and empty because
 * the generator writes its other half, adding a static Default instance and one JsonTypeInfo
 * property per registered type. Callers hand that type info, or the context itself, to
 * JsonSerializer, and the options declared here then apply. Those options are fixed when the code
 * is generated, so changing them changes the JSON produced for every type listed.
 */
using System.Text.Json.Serialization;
using Google.GenAI.Types;

namespace Google.GenAI
{
    // Each attribute below registers a root type, and the generator also emits metadata for the
    // types reachable through its properties. A type that is neither listed nor reachable has no
    // metadata in this context, so any new root type sent through it needs its own attribute here.
    // The generic lists, string, bool, the string-to-object dictionary and the JsonNode,
    // JsonObject and JsonArray types are listed so that bare values and loosely shaped JSON can
    // also pass through the context. With the options below, an object holding a null field and a
    // field named MaxTokens set to 5 is written as an indented object holding only maxTokens with
    // the value 5.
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
    [JsonSerializable(typeof(File))]
    [JsonSerializable(typeof(System.Collections.Generic.List<Content>))]
    [JsonSerializable(typeof(System.Collections.Generic.List<Tool>))]
    [JsonSerializable(typeof(CreateAuthTokenConfig))]
    [JsonSerializable(typeof(AuthToken))]
    [JsonSerializable(typeof(GenerationConfigThinkingConfig))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, object>))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonObject))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonArray))]
    [JsonSourceGenerationOptions(
    WriteIndented = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase
        )]
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
    }
}
