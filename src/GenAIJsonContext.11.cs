#pragma warning disable

using System.Buffers;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Microsoft.Extensions.AI;

namespace Google.GenAI
{
    using Google.GenAI.Types;
    using HttpResponse = GenAI.Types.HttpResponse;

    // Property names default to camelCase, so a property named ResponseMimeType is written as
    // responseMimeType; a JsonPropertyName attribute on a property still overrides this. Null
    // values are left out when writing, so a parameters object with only Model set comes out as
    // just a model field, and absent fields read back as null. Output is indented across several
    // lines. Metadata exists only for the listed types and the types reachable through their
    // properties, so a new top-level type serialized through this context needs its own
    // JsonSerializable line. For Dictionary<string, object> and other object-typed values, the
    // runtime type of each value must also be known to the context, or serialization of that value
    // fails.
    [JsonSourceGenerationOptions(
      PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase,
      DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
      WriteIndented = true)]
    [JsonSerializable(typeof(global::Google.GenAI.Types.BatchJob))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.Blob))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CachedContent))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CancelBatchJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CancelTuningJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CancelTuningJobResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ComputeTokensParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ComputeTokensResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.Content))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CountTokensParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CountTokensResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateBatchJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateCachedContentParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateEmbeddingsBatchJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateFileParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateFileResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateTuningJobParametersPrivate))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteBatchJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteCachedContentParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteCachedContentResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteFileParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteFileResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteModelParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteModelResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteResourceJob))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.EditImageParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.EditImageResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.EmbedContentParametersPrivate))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.EmbedContentResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.FetchPredictOperationParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateContentParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateContentResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateImagesParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateImagesResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateVideosOperation))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateVideosParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateVideosResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GetBatchJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GetCachedContentParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GetFileParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GetModelParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GetOperationParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GetTuningJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.InternalRegisterFilesParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListBatchJobsResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListCachedContentsParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListCachedContentsResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListFilesParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListFilesResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListModelsParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListModelsResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListTuningJobsParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListTuningJobsResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveClientContent))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveClientMessage))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveClientRealtimeInput))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveClientSetup))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveClientToolResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveConnectConfig))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveConnectParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveSendClientContentParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveSendToolResponseParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerContent))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerGoAway))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerMessage))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerSessionResumptionUpdate))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerSetupComplete))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerToolCall))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerToolCallCancellation))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.Model))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.RealtimeInputConfig))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.RecontextImageParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.RecontextImageResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.RegisterFilesResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.Schema))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.SegmentImageParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.SegmentImageResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.SpeechConfig))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.Tool))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.TuningJob))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.TuningOperation))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.UpdateCachedContentParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.UpdateModelParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.UpscaleImageAPIParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.UpscaleImageResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.File))]
    [JsonSerializable(typeof(List<global::Google.GenAI.Types.Content>))]
    [JsonSerializable(typeof(List<global::Google.GenAI.Types.Tool>))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateAuthTokenConfig))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.AuthToken))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerationConfigThinkingConfig))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(Dictionary<string, object>))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(JsonObject))]
    [JsonSerializable(typeof(JsonArray))]
    partial class GenAIJsonContext : JsonSerializerContext
    {
    }
}
