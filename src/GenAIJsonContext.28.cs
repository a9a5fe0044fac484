using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Text.Json.Nodes;
using Google.GenAI.Types;

namespace Google.GenAI
{
  // These options apply to every listed type at once. CamelCase turns a PascalCase property such
  // as ModelVersion into the key modelVersion, unless a property carries its own JsonPropertyName,
  // which wins over the policy. WriteIndented makes the output multi-line and so larger, which
  // matters for payloads sent over the wire. Because of WhenWritingNull, a property left null
  // never appears in the output at all, so the JSON has no key with a null value. Value-type
  // defaults such as 0 or false are still written, because that condition skips only nulls.
  [JsonSourceGenerationOptions(
      PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
      WriteIndented = true,
      // When serializing an API object, ignore any null properties.
      DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]

  [JsonSerializable(typeof(Model))]
  [JsonSerializable(typeof(ListModelsResponse))]
  [JsonSerializable(typeof(GetModelParameters))]
  [JsonSerializable(typeof(ListModelsParameters))]
  [JsonSerializable(typeof(DeleteModelParameters))]
  [JsonSerializable(typeof(DeleteModelResponse))]
  [JsonSerializable(typeof(UpdateModelParameters))]

  [JsonSerializable(typeof(GenerateContentResponse))]
  [JsonSerializable(typeof(GenerateContentParameters))]
  [JsonSerializable(typeof(ComputeTokensParameters))]
  [JsonSerializable(typeof(ComputeTokensResponse))]
  [JsonSerializable(typeof(CountTokensParameters))]
  [JsonSerializable(typeof(CountTokensResponse))]

  [JsonSerializable(typeof(EmbedContentParametersPrivate))]
  [JsonSerializable(typeof(EmbedContentResponse))]

  [JsonSerializable(typeof(GenerateImagesParameters))]
  [JsonSerializable(typeof(GenerateImagesResponse))]
  [JsonSerializable(typeof(EditImageParameters))]
  [JsonSerializable(typeof(EditImageResponse))]

  [JsonSerializable(typeof(UpscaleImageAPIParameters))]
  [JsonSerializable(typeof(UpscaleImageResponse))]
  [JsonSerializable(typeof(RecontextImageParameters))]
  [JsonSerializable(typeof(RecontextImageResponse))]
  [JsonSerializable(typeof(SegmentImageParameters))]
  [JsonSerializable(typeof(SegmentImageResponse))]
  [JsonSerializable(typeof(DeleteFileParameters))]
  [JsonSerializable(typeof(DeleteFileResponse))]
  [JsonSerializable(typeof(GetFileParameters))]
  [JsonSerializable(typeof(ListFilesResponse))]
  [JsonSerializable(typeof(ListFilesParameters))]
  [JsonSerializable(typeof(CreateFileParameters))]
  [JsonSerializable(typeof(CreateFileResponse))]
  [JsonSerializable(typeof(RegisterFilesResponse))]
  [JsonSerializable(typeof(File))]
  [JsonSerializable(typeof(InternalRegisterFilesParameters))]

  [JsonSerializable(typeof(BatchJob))]
  [JsonSerializable(typeof(CreateBatchJobParameters))]
  [JsonSerializable(typeof(List<Content>))]

  [JsonSerializable(typeof(CreateEmbeddingsBatchJobParameters))]

  [JsonSerializable(typeof(GetBatchJobParameters))]
  [JsonSerializable(typeof(ListBatchJobsResponse))]
  [JsonSerializable(typeof(DeleteBatchJobParameters))]
  [JsonSerializable(typeof(DeleteResourceJob))]
  [JsonSerializable(typeof(CancelBatchJobParameters))]

  [JsonSerializable(typeof(CancelTuningJobParameters))]
  [JsonSerializable(typeof(CancelTuningJobResponse))]
  [JsonSerializable(typeof(TuningJob))]
  [JsonSerializable(typeof(TuningOperation))]
  [JsonSerializable(typeof(CreateTuningJobParametersPrivate))]
  [JsonSerializable(typeof(GetTuningJobParameters))]
  [JsonSerializable(typeof(ListTuningJobsResponse))]
  [JsonSerializable(typeof(ListTuningJobsParameters))]

  [JsonSerializable(typeof(FetchPredictOperationParameters))]
  [JsonSerializable(typeof(GetOperationParameters))]

  [JsonSerializable(typeof(GenerateVideosOperation))]
  [JsonSerializable(typeof(GenerateVideosParameters))]
  [JsonSerializable(typeof(GenerateVideosResponse))]

  [JsonSerializable(typeof(CachedContent))]
  [JsonSerializable(typeof(CreateCachedContentParameters))]
  [JsonSerializable(typeof(ListCachedContentsResponse))]
  [JsonSerializable(typeof(UpdateCachedContentParameters))]
  [JsonSerializable(typeof(DeleteCachedContentParameters))]
  [JsonSerializable(typeof(GetCachedContentParameters))]
  [JsonSerializable(typeof(ListCachedContentsParameters))]
  [JsonSerializable(typeof(DeleteCachedContentResponse))]

  [JsonSerializable(typeof(CreateAuthTokenConfig))]
  [JsonSerializable(typeof(AuthToken))]

  [JsonSerializable(typeof(LiveServerMessage))]
  [JsonSerializable(typeof(LiveConnectParameters))]
  [JsonSerializable(typeof(List<Tool>))]
  [JsonSerializable(typeof(LiveConnectConfig))]
  [JsonSerializable(typeof(Content))]
  [JsonSerializable(typeof(GenerationConfigThinkingConfig))]
  [JsonSerializable(typeof(SpeechConfig))]
  [JsonSerializable(typeof(Schema))]
  [JsonSerializable(typeof(Tool))]
  [JsonSerializable(typeof(LiveClientSetup))]
  [JsonSerializable(typeof(LiveClientContent))]
  [JsonSerializable(typeof(LiveClientRealtimeInput))]
  [JsonSerializable(typeof(LiveClientToolResponse))]
  [JsonSerializable(typeof(LiveClientMessage))]
  [JsonSerializable(typeof(LiveServerSetupComplete))]
  [JsonSerializable(typeof(LiveServerContent))]
  [JsonSerializable(typeof(LiveServerToolCall))]
  [JsonSerializable(typeof(LiveServerToolCallCancellation))]
  [JsonSerializable(typeof(LiveServerGoAway))]
  [JsonSerializable(typeof(LiveServerSessionResumptionUpdate))]
  [JsonSerializable(typeof(RealtimeInputConfig))]
  [JsonSerializable(typeof(LiveSendClientContentParameters))]
  [JsonSerializable(typeof(LiveSendRealtimeInputParameters))]
  [JsonSerializable(typeof(LiveSendToolResponseParameters))]

  [JsonSerializable(typeof(string))]
  [JsonSerializable(typeof(bool))]
  [JsonSerializable(typeof(Blob))]
  [JsonSerializable(typeof(Dictionary<string, object>))]
  [JsonSerializable(typeof(JsonNode))]
  [JsonSerializable(typeof(JsonObject))]
  [JsonSerializable(typeof(JsonArray))]

  internal partial class GenAIJsonContext : JsonSerializerContext
  {
  }
}
