/*
 * Registers request, response and model types from the Google.GenAI.Types namespace with the
 * System.Text.Json source generator, so the library can serialize and deserialize them through
 * precomputed metadata on this context. The list also covers the primitive and JSON node types
 * that are passed through these calls. One member is written by hand: a lazily created type-info
 * accessor for the library's own Type type, which reuses the context's Options.
 */
using Google.GenAI.Types;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI
{
  // Each attribute asks the source generator to emit metadata for that exact type, and for the
  // types reachable through its properties, on this partial class. A type that is neither listed
  // here nor reachable from a listed type has no generated metadata. Serializing it through this
  // context would fail. That is why closed generic forms such as List<Content>, List<Tool> and
  // Dictionary<string, object> are listed separately. The plain string, bool and JsonNode,
  // JsonObject and JsonArray entries let callers round-trip raw values and untyped JSON fragments
  // with the same context.
  [JsonSerializable(typeof(Blob))]
  [JsonSerializable(typeof(BatchJob))]
  [JsonSerializable(typeof(CachedContent))]
  [JsonSerializable(typeof(CancelBatchJobParameters))]
  [JsonSerializable(typeof(CancelTuningJobParameters))]
  [JsonSerializable(typeof(CancelTuningJobResponse))]
  [JsonSerializable(typeof(Content))]
  [JsonSerializable(typeof(ComputeTokensParameters))]
  [JsonSerializable(typeof(ComputeTokensResponse))]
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
    // The type is fully qualified because both System and Google.GenAI.Types are imported, so a
    // bare Type would be ambiguous between System.Type and the library's Type. On first access,
    // ??= calls Options.GetTypeInfo, which resolves the metadata through the options' resolver.
    // The result is stored in _Type, and later reads return that stored instance without resolving
    // again. The cast turns the non-generic JsonTypeInfo that GetTypeInfo returns into the generic
    // form that typed JsonSerializer overloads expect.
    public JsonTypeInfo<Google.GenAI.Types.Type> Type => _Type ??= (JsonTypeInfo<Google.GenAI.Types.Type>)Options.GetTypeInfo(typeof(Google.GenAI.Types.Type));
  }
}
