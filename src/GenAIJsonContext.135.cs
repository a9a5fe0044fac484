using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI;
using Google.GenAI.Types;
using Microsoft.Extensions.AI;
using Google.GenAI;

namespace Google.GenAI
{
    /// <summary>
    /// JSON serialization context for Gemini API types.
    /// </summary>
    [JsonSourceGenerationOptions(
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        WriteIndented = true)]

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
    [JsonSerializable(typeof(List<Content>))]
    [JsonSerializable(typeof(List<Tool>))]

    [JsonSerializable(typeof(Types.CreateAuthTokenConfig))]
    [JsonSerializable(typeof(Types.AuthToken))]
    [JsonSerializable(typeof(Types.GenerationConfigThinkingConfig))]
        
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(Dictionary<string, object>))]

    // System.Text.Json.Nodes
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(JsonObject))]
    [JsonSerializable(typeof(JsonArray))]

    internal partial class GenAIJsonContext : JsonSerializerContext
    {
    }
}
